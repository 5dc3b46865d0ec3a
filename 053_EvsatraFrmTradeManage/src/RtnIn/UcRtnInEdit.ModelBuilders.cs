/*
 * Fills the return-entry editor from a product record and turns return detail rows into batch and
 * stock-adjustment records; DeleteMonCode passes these to the return service when a single-item
 * code is removed from an entry. BindGoodInfo stores the product it bound in baseInfoModel, and
 * the batch builders later read purchase prices from that field, so the row's product must be
 * bound before its batch is built. Quantities are signed in two ways: the flag-based builders
 * negate the row's quantity when flag is 6, while the MonCode builders take a quantity the caller
 * has already signed. ResetFrm clears the entry area and ends by calling SetDateTimeStyle, which
 * switches the date pickers by product type. The grid handlers open editing on a double-click and
 * turn stored values into display text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.Event;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryMember;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Frm.BaseInfoForm;

namespace Evsatra.Frm.TradeManage.RtnIn
{
    /// <summary>
    /// 退货录入编辑UC
    /// </summary>
    public partial class UcRtnInEdit : UserControl
    {
        /// <summary>
        /// 绑定商品model到显示界面
        /// </summary>
        /// <param name="model"></param>
        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            // Both stock fields are zeroed first, so a product without stock figures never shows
            // the previous product's stock.
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            // A null model is replaced by an empty product, so the comparison and the bindings
            // below need no null checks.
            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }
            // Rebinding the same product code refreshes only the two stock figures. The dates,
            // price, batch and unit the user has entered stay as they are.
            if (model.GoodCode == baseInfoModel.GoodCode)
            {
                txtStk.Value = model.StkQty;
                txtRetailStk.Value = model.RetailStkQty;
            }
            else
            {
                // The new product becomes the shared baseInfoModel. GetBatchModel and
                // GetBatchModelMonCode read purchase prices from it.
                baseInfoModel = model;
                goodSelectControl1.txtGoodCode.Text = model.GoodCode;
                txtGoodName.Text = model.GoodName;
                txtDrugName.Text = model.ProductName;
                txtFactory.Text = model.Factory;
                // The raw use-month value is kept in the Tag, separate from the picker's Value,
                // which may be overwritten a few lines below.
                dateUseMonth.Tag = model.UseMonth;

                // Each accuracy setting decides three things: whether the picker is editable,
                // whether it spins instead of dropping down, and its display format.
                dateMftDate.Enabled = CommonHandle.GetDateControlEnable(model.MftDateAccuracy);
                dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(model.MftDateAccuracy);
                dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.MftDateAccuracy);
                // With month-only accuracy the day has no meaning, so the picker is set to day 1
                // of the server's current month. For example, the 17th of any month becomes the
                // 1st of that month.
                if (dateMftDate.CustomFormat == "yyyy-MM")
                {
                    DateTime now = commonService.GetNow();
                    dateMftDate.Value = new DateTime(now.Year, now.Month, 1);
                }
                dateUseMonth.Enabled = CommonHandle.GetDateControlEnable(model.ValidPeriodAccuracy);
                dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(model.ValidPeriodAccuracy);
                dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.ValidPeriodAccuracy);
                // Same month-only rule as for the manufacture date, applied to the use-month
                // picker.
                if (dateUseMonth.CustomFormat == "yyyy-MM")
                {
                    DateTime now = commonService.GetNow();
                    dateUseMonth.Value = new DateTime(now.Year, now.Month, 1);
                }

                txtStk.Value = model.StkQty;
                txtRetailStk.Value = model.RetailStkQty;
                // The batch-number leave handler is called directly with null sender and args, so
                // it runs again for the newly bound product before the sale price is set.
                txtBatchNo_Leave(null, null);
                txtPrice.Value = model.SalePrice;

                lbGoodStdCode.Text = model.GoodStdCode;
                txtStyle.Text = model.Style;
                lbGoodType.Text = model.GoodType.ToString();
                lbGbCode.Text = model.GbCode;
                lbMinUnit.Text = model.MinUnit;
                lbMinUnitCount.Text = model.MinUnitCount.ToString();
                lbConvertRate.Text = model.ConvertRate.ToString();
                lbRetailRate.Text = model.RetailRate.ToString();
                lbGradeRate.Text = model.GradeRate.ToString();

                // The unit list holds at most two entries: value "0" for the whole unit and "1"
                // for the retail unit. A null unit name is left out, so a product with neither
                // unit gives an empty list.
                List<ComboBoxItem> items = new List<ComboBoxItem>();
                if (model.Unit != null)
                {
                    items.Add(new ComboBoxItem(){Value="0",Text = model.Unit});
                }
                if (model.RetailUnit != null)
                {
                    items.Add(new ComboBoxItem() { Value = "1", Text = model.RetailUnit });
                }
                txtDoesType.Text = model.DoesType;
                // Binding a new list replaces any units left from the previous product.
                cbUnit.DataSource = items;
                cbUnit.DisplayMember = "Text";
                cbUnit.ValueMember = "Value";
            }

        }

        /// <summary>
        /// 通过退货录入明细生成批号明细
        /// </summary>
        /// <param name="model"></param>
        /// <param name="flag">执行方式 6--减法</param>
        /// <returns></returns>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_RtnInList model, int flag)
        {
            // One return row produces one batch record. Its quantity goes into either the retail
            // stock field or the whole-unit stock field, never both.
            JXC_Good_Batch batch = new JXC_Good_Batch();
            int flagOption = 1;
            // Flag 6 flips the sign so the same row lowers stock. For example, a quantity of 5
            // becomes -5, while any other flag keeps +5.
            if (flag == 6)
            {
                flagOption = -1;
            }
            batch.GoodCode = model.GoodCode;
            batch.GoodStdCode = model.GoodStdCode;
            batch.BatchNo = model.BatchNo;
            batch.MftDate = model.MftDate;
            batch.UsefulDate = model.UsefulDate;
            batch.IsRetailUnit = model.IsRetailUnit;
            batch.MftDateEx = model.MftDateEx;
            batch.UsefulDateEx = model.UsefulDateEx;

            // The accuracy settings are read again from the service by the row's product code. If
            // no product is found, they keep their defaults.
            JXC_Good_BaseInfo goodmodel =
                trdService.GetBaseInfoModel(model.GoodCode);
            if (goodmodel != null)
            {
                batch.MftDateAccuracy = goodmodel.MftDateAccuracy;
                batch.ValidPeriodAccuracy = goodmodel.ValidPeriodAccuracy;
            }
            // Purchase prices come from baseInfoModel, the product bound most recently, not from
            // goodmodel.
            if (model.IsRetailUnit)
            {
                batch.RetailsStkQty = model.Quantity * flagOption;
                batch.NewRetailsPurcPrice = baseInfoModel.NewRetailPurcPrice;
                // A zero cost falls back to the price field of the same unit. For example,
                // retailcost 0 and retailprice 12.5 give a retail cost of 12.5.
                batch.RetailCost = retailcost == 0 ? retailprice : retailcost;

            }
            else
            {
                batch.StkQty = model.Quantity * flagOption;
                batch.NewPurcPrice = baseInfoModel.NewPurcPrice;
                batch.Cost = cost == 0 ? price : cost;
            }
            // Creation time and modification time share one server time reading.
            DateTime now = commonService.GetNow();
            batch.FirstCreateTime = now;
            batch.LastMdfTime = now;
            return batch;
        }

        /// <summary>
        /// 通过退货录入明细生成调整单
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_RtnInList model, int flag)
        {
            // A null row yields no adjustment.
            if (model == null)
                return null;
            // Same sign rule as GetBatchModel, so a batch and an adjustment built with the same
            // flag move stock in the same direction.
            int flagOption = 1;
            if (flag == 6)
            {
                flagOption = -1;
            }
            JXC_Trd_StkAdjust adj = new JXC_Trd_StkAdjust();
            adj.GoodCode = model.GoodCode;
            adj.GoodStdCode = model.GoodStdCode;
            adj.BatchNo = model.BatchNo;
            // The adjustment links back to the return by its return number and to the detail row
            // by the row's ID.
            adj.TrdMainID = model.RtnNo;
            adj.TrdListID = model.ID;
            adj.AdjTime = commonService.GetNow();
            // Every adjustment built in this file carries the fixed trade type "TR".
            adj.Trdype = "TR";
            adj.IsRetailUnit = model.IsRetailUnit;
            // As with the batch, only one of the two adjustment quantities is set, chosen by the
            // row's unit.
            if (model.IsRetailUnit)
            {
                adj.RetailStcAdjQty = model.Quantity * flagOption;
            }
            else
            {
                adj.AllStcAdjQty = model.Quantity * flagOption;
            }
            return adj;
        }

        /// <summary>
        /// 通过退货录入明细生成批号明细
        /// </summary>
        /// <param name="model"></param>
        /// <param name="quanty">调整数量</param>
        /// <returns></returns>
        public JXC_Good_Batch GetBatchModelMonCode(JXC_Trd_RtnInList model, int quanty)
        {
            // Works like GetBatchModel, except that the caller supplies the signed quantity (for
            // example -2 to remove two items) and no cost is set.
            JXC_Good_Batch batch = new JXC_Good_Batch();
            batch.GoodCode = model.GoodCode;
            batch.GoodStdCode = model.GoodStdCode;
            batch.BatchNo = model.BatchNo;
            batch.MftDate = model.MftDate;
            batch.UsefulDate = model.UsefulDate;
            batch.IsRetailUnit = model.IsRetailUnit;
            batch.MftDateEx = model.MftDateEx;
            batch.UsefulDateEx = model.UsefulDateEx;

            JXC_Good_BaseInfo goodmodel =
                trdService.GetBaseInfoModel(model.GoodCode);
            if (goodmodel != null)
            {
                batch.MftDateAccuracy = goodmodel.MftDateAccuracy;
                batch.ValidPeriodAccuracy = goodmodel.ValidPeriodAccuracy;
            }
            // quanty is written exactly as given; the row's own Quantity is not used here.
            if (model.IsRetailUnit)
            {
                batch.RetailsStkQty = quanty;
                batch.NewRetailsPurcPrice = baseInfoModel.NewRetailPurcPrice;
            }
            else
            {
                batch.StkQty = quanty;
                batch.NewPurcPrice = baseInfoModel.NewPurcPrice;
            }
            DateTime now = commonService.GetNow();
            batch.FirstCreateTime = now;
            batch.LastMdfTime = now;
            return batch;
        }

        /// <summary>
        /// 通过退货录入明细生成调整单
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public JXC_Trd_StkAdjust GetAdjustModelMonCode(JXC_Trd_RtnInList model, int quanty)
        {
            if (model == null)
                return null;
            
            // Mirrors GetAdjustModel, but uses the caller's signed quantity instead of the row's
            // quantity and a flag.
            JXC_Trd_StkAdjust adj = new JXC_Trd_StkAdjust();
            adj.GoodCode = model.GoodCode;
            adj.GoodStdCode = model.GoodStdCode;
            adj.BatchNo = model.BatchNo;
            adj.TrdMainID = model.RtnNo;
            adj.TrdListID = model.ID;
            adj.AdjTime = commonService.GetNow();
            adj.Trdype = "TR";
            adj.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                adj.RetailStcAdjQty = quanty;
            }
            else
            {
                adj.AllStcAdjQty = quanty;
            }
            return adj;
        }

        /// <summary>
        /// 重置界面
        /// </summary>
        public void ResetFrm()
        {
            // Clears the entry area; the grid rows are not touched. baseInfoModel becomes an empty
            // product, so a real product bound next differs from it and is fully rebound.
            txtMonCode.Text = "";
            goodSelectControl1.Model = null;
            baseInfoModel = new JXC_Good_BaseInfo();
            BindListModelToForm(new JXC_Trd_RtnInList());
            // Setting index 0 requires each of these combo boxes to hold at least one item.
            cbPretreatment.SelectedIndex = 0;
            cbResult.SelectedIndex = 0;
            cbVerifyRst.SelectedIndex = 0;
            cbQltyCase.SelectedIndex = 0;
            cbRtnRsn.SelectedIndex = 0;
            cbSaler.SelectedIndex = 0;
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            cbUnit.DataSource = null;
            // The audit button is recomputed only for a user with the audit permission. It is
            // enabled while the list has at least one row.
            if (commonHandle.IsPermissionMatch(this.permissions, "审核"))
            {
                this.btnAudit.Enabled = this.dgvRtnList.RowCount > 0;
            }
            // SetDateTimeStyle reads lbGoodType, so it runs after the fields above are reset.
            SetDateTimeStyle();
        }

        /// <summary>
        /// 删除单件商品
        /// </summary>
        /// <param name="monModel">单件商品监管码</param>
        public void DeleteMonCode(JXC_Trd_MonCode monModel)
        {
            // The grid's data source must be a list of return rows. Every row is scanned, and the
            // row whose ID equals the code's TrdID is the one acted on.
            List<JXC_Trd_RtnInList> goodlst = dgvRtnList.DataSource as List<JXC_Trd_RtnInList>;
            foreach (JXC_Trd_RtnInList rtnModel in goodlst)
            {
                if (rtnModel.ID.Equals(monModel.TrdID))
                {
                    // When the code covers the row's whole quantity, the row itself is deleted
                    // after confirmation. Otherwise the row is reduced by the code's quantity.
                    if (rtnModel.Quantity == monModel.Quantity)
                    {
                        if (CommonUtil.ShowQuestion("将删除商品" + rtnModel.GoodName +
                                                    rtnModel.Quantity + rtnModel.Unit + ",是否继续?"))
                        {
                            // With at most one code row left, the code being removed is taken as
                            // the last one, so the header is marked as no longer using codes.
                            if (ucMonCode1.dgvMonCode.Rows != null && !(ucMonCode1.dgvMonCode.Rows.Count > 1))
                            {
                                this.Model.IsMonCode = false;
                            }
                            // On an audited return, stock has already moved. The delete therefore
                            // goes through the adjusting service call, with a batch and an
                            // adjustment built with flag 6, which means negative quantities. An
                            // unaudited return only has its total lowered and the row removed.
                            if (this.Model.ChkState)
                            {
                                // A failed quantity check stops before any totals change, then
                                // clears and refocuses the code box.
                                if (!ValidateGoodQuantyMonCode(rtnModel, monModel.Quantity))
                                {
                                    txtMonCode.Text = "";
                                    CommonUtil.SetControlFocus(txtMonCode);
                                    return;
                                }
                                // Points are tracked only for a member, meaning a MemberID above
                                // zero.
                                if (this.Model.MemberID>0)
                                {
                                    this.Model.TotalIntegral -= rtnModel.Integral;
                                }
                                this.Model.TotalAmt -= rtnModel.TotalAmt;
                                JXC_Good_Batch goodBatch = GetBatchModel(rtnModel, 6);
                                JXC_Trd_StkAdjust adj = GetAdjustModel(rtnModel, 6);
                                rtnService.AdjDelRtnInModel(this.Model, rtnModel, goodBatch, adj);
                            }
                            else
                            {
                                this.Model.TotalAmt -= rtnModel.TotalAmt;
                                rtnService.DelRtnInModel(this.Model, rtnModel);
                            }
                        }
                    }
                    else
                    {
                        // Partial removal on an audited return asks for confirmation first,
                        // because stock is updated immediately.
                        if (this.Model.ChkState)
                        {
                            if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                            {
                                txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(txtMonCode);
                                return;
                            }
                            if (!ValidateGoodQuantyMonCode(rtnModel, monModel.Quantity))
                            {
                                txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(txtMonCode);
                                return;
                            }
                            // The row amount is recomputed from the remaining quantity. For
                            // example, 10 items at 3.5 with 4 removed leaves 6 items and an amount
                            // of 21.
                            rtnModel.Quantity = rtnModel.Quantity - monModel.Quantity;
                            rtnModel.TotalAmt = rtnModel.Quantity * rtnModel.Price;
                            // The old points are kept so that only the difference is applied to
                            // the header total and passed to the service. For a non-member the
                            // difference is 0.
                            decimal oldIntegral = rtnModel.Integral;
                            if (this.Model.MemberID > 0)
                            {
                                JXC_Good_BaseInfo baseInfo = trdService.GetBaseInfoModel(rtnModel.GoodCode);
                                if (baseInfo != null)
                                {
                                    // Points are the amount times the product's GradeRate; for
                                    // example, 21 × 0.1 gives 2.1. If the product is not found,
                                    // the old points stay and the difference is 0.
                                    rtnModel.Integral = rtnModel.TotalAmt * baseInfo.GradeRate;
                                }
                            }
                            decimal subIntegral = rtnModel.Integral - oldIntegral;
                            if (this.Model.MemberID > 0)
                            {
                                this.Model.TotalIntegral = this.Model.TotalIntegral + subIntegral;
                            }
                            // The header total drops by the removed quantity times the price,
                            // which matches the row's own drop (4 × 3.5 = 14 in the example
                            // above).
                            this.Model.TotalAmt -= monModel.Quantity * rtnModel.Price;
                            // The negated code quantity makes the batch and the adjustment lower
                            // stock by exactly the removed items.
                            JXC_Good_Batch goodBatch = GetBatchModelMonCode(rtnModel, -monModel.Quantity);
                            JXC_Trd_StkAdjust adj = GetAdjustModelMonCode(rtnModel, -monModel.Quantity);
                            rtnService.AdjUpdateRtnInModel(this.Model, rtnModel, goodBatch, adj, monModel, false, subIntegral);
                        }
                        else
                        {
                            rtnModel.Quantity = rtnModel.Quantity - monModel.Quantity;
                            rtnModel.TotalAmt = rtnModel.Quantity * rtnModel.Price;
                            this.Model.TotalAmt -= monModel.Quantity * rtnModel.Price;
                            rtnService.UpdateRtnInModel(this.Model, rtnModel, monModel, false);
                        }
                    }
                }
            }
            // Once the loop ends (the early returns above skip this), the total, the code list and
            // the goods list are redrawn, and focus goes back to the code box.
            txtTotalAmt.Text = this.Model.TotalAmt.ToString();
            ucMonCode1.BindMonCode();
            BindGoodList();
            txtMonCode.Text = "";
            CommonUtil.SetControlFocus(txtMonCode);
        }

        /// <summary>
        /// Product type "5" makes both date pickers optional: each shows a checkbox, starts
        /// unchecked and is moved late in the tab order. Any other type requires both dates,
        /// checked, at tab positions 3 and 4.
        /// </summary>
        public void SetDateTimeStyle()
        {
            if (lbGoodType.Text == "5")
            {
                dateMftDate.ShowCheckBox = true;
                dateMftDate.Checked = false;
                dateMftDate.TabIndex = 100;

                dateUseMonth.ShowCheckBox = true;
                dateUseMonth.Checked = false;
                dateUseMonth.TabIndex = 101;
            }
            else
            {
                dateMftDate.ShowCheckBox = false;
                dateMftDate.Checked = true;
                dateMftDate.TabIndex = 3;

                dateUseMonth.ShowCheckBox = false;
                dateUseMonth.Checked = true;
                dateUseMonth.TabIndex = 4;
            }
        }
        private void btnSelectMember_Click(object sender, EventArgs e)
        {
            // An empty string means no extra member filter is added.
            SelectMember("");
        }

        /// <summary>
        /// A non-empty strMember becomes a filter prefix ending in "and", so it must be a condition
        /// fragment that the picker can join to its own. An empty value gives a single space.
        /// </summary>
        private void SelectMember(string strMember)
        {
            Evsatra.Common.UserDataCrl.QueryMember.frmQueryMember f = new Evsatra.Common.UserDataCrl.QueryMember.frmQueryMember();
            // 设置会员选择窗口标题
            f.Text = "会员选择";
            f.lbTitle.Text = "请选择会员";

            //会员过滤
            if (!string.IsNullOrEmpty(strMember))
            {
                f.filter = strMember + " and";
            }
            else
            {
                f.filter = " ";
            }

            // 弹出会员选择窗口
            if (f.ShowDialog() == DialogResult.OK)
            {
                // 获取会员选择窗口中选择的值
                txtMemberName.Text = f.Model.Name;
                // The member ID is kept in the Tag. Cancelling the dialog leaves any previous
                // choice in place.
                txtMemberName.Tag = f.Model.ID;
            }
            f.Dispose();
        }

        /// <summary>
        /// Double-clicking a data row opens the same editing as the edit button. Clicks outside
        /// rows and on rows with negative handles are ignored.
        /// </summary>
        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            // The hit test converts the mouse position into the sender's coordinates, so the
            // sender must be a Control.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = dgvRtnList.CalcHitInfo
                 ((sender as Control).PointToClient(Control.MousePosition));

            if (!(info.InRow || info.InRowCell))
            {
                return;
            }

            if (info == null || info.RowHandle < 0)
            {
                return;
            }

            btnEdit_Click(null, null);
        }

        /// <summary>
        /// Only the displayed text changes; the underlying cell values stay as they are. In the
        /// boolean columns a null value shows as the false text.
        /// </summary>
        private void dgvRtnList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "ChkState")
                {
                    if (e.Value == null || Convert.ToBoolean(e.Value) == false)
                    {
                        e.DisplayText = "未审核";
                    }
                    else
                    {
                        e.DisplayText = "已审核";
                    }
                }
                else if (e.Column.FieldName == "IsRetailUnit")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.DisplayText = "是";
                    }
                    else
                    {
                        e.DisplayText = "否";
                    }
                }
                else if (e.Column.FieldName == "IsCanRetail")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.DisplayText = "是";
                    }
                    else
                    {
                        e.DisplayText = "否";
                    }
                }
                else if (e.Column.FieldName == "MonCode")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.DisplayText = "是";
                    }
                    else
                    {
                        e.DisplayText = "否";
                    }
                }
                else if (e.Column.FieldName == "RptStatus" || e.Column.FieldName == "RptBeforeStatus")
                {
                    // Empty status values keep the grid's default text. Other values are converted
                    // to int and named through Global.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.DisplayText = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (e.Column.FieldName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.DisplayText = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
                else if (e.Column.FieldName == "QltyCase")
                {
                    // Coded columns are translated with their own lookup field through
                    // CommonHandle.SetCellValueDev.
                    CommonHandle.SetCellValueDev(e, htQltyCase);
                }
                else if (e.Column.FieldName == "RtnRsn")
                {
                    CommonHandle.SetCellValueDev(e, htRtnRsn);
                }
                else if (e.Column.FieldName == "Pretreatment")
                {
                    CommonHandle.SetCellValueDev(e, htPretreatment);
                }
                else if (e.Column.FieldName == "Result")
                {
                    CommonHandle.SetCellValueDev(e, htResult);
                }
                else if (e.Column.FieldName == "VerifyRst")
                {
                    CommonHandle.SetCellValueDev(e, htVerifyRst);
                }
            }
            catch (Exception ex)
            {
                // A conversion error is logged rather than thrown, so one bad cell value does not
                // break the grid's drawing.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }

        /// <summary>
        /// Releases the components container when disposing, then lets the base control dispose
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
