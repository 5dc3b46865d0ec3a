/*
 * Builds the record objects that the dispensing edit control sends to its services, and handles
 * screen upkeep for that control. GetSaleModelList turns dispensing lines into sale detail lines,
 * reusing a stored sale line when one already points at the same dispensing line. GetBatchModel
 * and GetAdjustModel build batch-stock and storage-location adjustments whose quantity sign
 * depends on the flag. The MonCode variants of those two methods take an already signed quantity.
 * DeleteMonCode uses these builders to undo all or part of a line when a monitoring code is
 * removed, and audited documents also get their stock and sale records adjusted through the
 * service. ResetFrm and SetDateTimeStyle restore the input area after each change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.UcGoodHst;
using Evsatra.Common.UserDataCrl.UcMonCode;
using ZBase = Evsatra.Busi.Entity;
using Evsatra.Common.WCF;

namespace Evsatra.Frm.TradeManage.DisDrug
{
    /// <summary>
    /// 销售出库界面
    /// </summary>
    public partial class UcDisDrugEdit : UserControl
    {
        /// <summary>
        /// 根据主表对象获取子表对象
        /// </summary>
        /// <param name="rcpList"></param>
        /// <param name="saleNo"></param>
        /// <returns></returns>
        public List<JXC_Trd_SaleList> GetSaleModelList(List<JXC_Trd_DisDrugList> rcpList, string saleNo)
        {
            // Nothing in this method assigns the member, so getTempPrice below always receives
            // null for it.
            JXC_B_Member memModel = null;
            List<JXC_Trd_SaleList> slist = new List<JXC_Trd_SaleList>();
            foreach (JXC_Trd_DisDrugList rcpModel in rcpList)
            {
                // Product master data fills the code, type, approval and insurance fields below,
                // and each dispensing line is looked up on its own.
                JXC_Good_BaseInfo goodBaseInfoModel = trdService.GetBaseInfoModel(rcpModel.GoodCode);
                JXC_Trd_SaleList saleListModel = new JXC_Trd_SaleList();
                //查询是否已经存在同样Rcpid的明细
                var rlst = rtnService.GetSaleGoodList(" RcpID='" + (rcpModel.ID + "").Replace("'", "''") + "'", "");
                // If a sale line already carries this RcpID, the first one found is edited in
                // place and keeps its identity, so re-saving a dispensing line updates its sale
                // line. Otherwise a fresh object is used.
                if (rlst.Count > 0)
                {
                    saleListModel = rlst[0];
                }
                saleListModel.SaleNo = saleNo;
                // The time comes from commonService, not from the local clock, and TrdTime and
                // OperTime share this one value for each line.
                DateTime now = commonService.GetNow();
                saleListModel.TrdTime = now;
                saleListModel.MonCode = rcpModel.MonCode;
                saleListModel.GoodCode = rcpModel.GoodCode;
                saleListModel.GoodStdCode = goodBaseInfoModel.GoodStdCode;
                saleListModel.GBCode = goodBaseInfoModel.GbCode;
                saleListModel.GoodType = goodBaseInfoModel.GoodType;
                saleListModel.GoodBarCode = goodBaseInfoModel.GoodBarCode;
                saleListModel.GoodName = rcpModel.GoodName;
                saleListModel.ProductName = rcpModel.DrugName;
                saleListModel.Factory = rcpModel.Factory;
                saleListModel.DoCode = goodBaseInfoModel.DoCode;
                saleListModel.DoesType = goodBaseInfoModel.DoesType;
                saleListModel.Style = goodBaseInfoModel.Style;
                saleListModel.BatchNo = rcpModel.BatchNo;
                // Nullable dates are copied only when present, so a reused sale line keeps its old
                // MftDate or UsefulDate if the dispensing line has none.
                if (rcpModel.MftDate.HasValue)
                    saleListModel.MftDate = rcpModel.MftDate.Value;
                if (rcpModel.UsefulDate.HasValue)
                    saleListModel.UsefulDate = rcpModel.UsefulDate.Value;
                saleListModel.MftDateEx = rcpModel.MftDateEx;
                saleListModel.UsefulDateEx = rcpModel.UsefulDateEx;
                saleListModel.IsImport = goodBaseInfoModel.IsImport;
                saleListModel.FactoryAddr = goodBaseInfoModel.FactoryAddr;
                saleListModel.DrgType = goodBaseInfoModel.DrugType;
                saleListModel.ApvNo = goodBaseInfoModel.ApvNo;
                saleListModel.IsRetail = rcpModel.IsRetailUnit;
                saleListModel.Unit = rcpModel.Unit;
                saleListModel.Quantity = rcpModel.Quantity;
                saleListModel.Price = rcpModel.Price;
                saleListModel.Payment = rcpModel.TotalAmt;
                // The commission amount is worked out from the product data with the dispensed
                // quantity and price.
                saleListModel.CommAmt = CommonHandle.getCommAmt(goodBaseInfoModel, rcpModel.Quantity, rcpModel.Price);
                saleListModel.Integral = 0;
                saleListModel.RcpDrgType = goodBaseInfoModel.RcpDrgType;
                saleListModel.SBNo = goodBaseInfoModel.SBNo;
                saleListModel.YBDrgType = goodBaseInfoModel.YBDrgType.ToString();
                saleListModel.RxType = goodBaseInfoModel.RxType;
                saleListModel.SellerID = 0;
                saleListModel.MemberID = 0;
                // Every sale line built here gets seller 0, member 0 and deal type 6.
                saleListModel.DealType = 6;

                string tempLp = "";
                string tempUp = "";
                // getTempPrice fills both strings by reference, and only tempUp is used, as
                // SaleType. tempLp is discarded.
                CommonHandle.getTempPrice(goodBaseInfoModel, memModel, ref tempLp, rcpModel.Quantity, now, ref tempUp, rcpModel.IsRetailUnit);
                saleListModel.SaleType = tempUp;
                saleListModel.OperID = Global.GetInstance().UserInfo.ID.Value;
                saleListModel.OperTime = now;
                saleListModel.RcpID = rcpModel.ID;
                saleListModel.MinUnit = rcpModel.MinUnit;
                saleListModel.MinUnitCount = rcpModel.MinUnitCount;
                saleListModel.ConvertRate = rcpModel.ConvertRate;
                saleListModel.RetailRate = rcpModel.RetailRate;
                // Cost comes from the batch's latest purchase price in the unit that matches the
                // line. For example, a line in retail units takes NewRetailsPurcPrice, and a line
                // in whole units takes NewPurcPrice.
                JXC_Good_Batch batchModel = trdService.GetGoodBatchModel(rcpModel.GoodCode, rcpModel.BatchNo);
                saleListModel.Cost = rcpModel.IsRetailUnit ? batchModel.NewRetailsPurcPrice : batchModel.NewPurcPrice;

                slist.Add(saleListModel);
            }

            return slist;
        }

        /// <summary>
        /// 根据传入的子表对象获取批次信息对
        /// </summary>
        /// <param name="model"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_DisDrugList model, int flag)
        {
            // The result is a fresh batch delta for the service to apply, not the stored batch
            // row.
            JXC_Good_Batch batchModel = new JXC_Good_Batch();
            int adj = 1;
            // Flag 6 makes the quantity negative, and any other value keeps it positive. For
            // example, Quantity 3 with flag 6 gives StkQty -3, and with flag 1 it gives +3.
            if (flag == 6)
            {
                adj = -1;
            }

            batchModel.GoodCode = model.GoodCode;
            batchModel.GoodStdCode = model.GoodStdCode;
            batchModel.BatchNo = model.BatchNo;
            batchModel.MftDate = model.MftDate;
            batchModel.UsefulDate = model.UsefulDate;
            batchModel.MftDateEx = model.MftDateEx;
            batchModel.UsefulDateEx = model.UsefulDateEx;
            JXC_Good_BaseInfo baseInfo = trdService.GetBaseInfoModel(model.GoodCode);
            // If no product master is found, the two accuracy fields keep their defaults instead
            // of failing.
            if (baseInfo != null)
            {
                batchModel.MftDateAccuracy = baseInfo.MftDateAccuracy;
                batchModel.ValidPeriodAccuracy = baseInfo.ValidPeriodAccuracy;
            }
            batchModel.IsRetailUnit = model.IsRetailUnit;
            // Only one of the retail or whole-unit quantity and price pairs is filled, chosen by
            // IsRetailUnit. The other pair stays at its default.
            if (model.IsRetailUnit)
            {
                batchModel.RetailsStkQty = model.Quantity * adj;
                batchModel.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                batchModel.StkQty = model.Quantity * adj;
                batchModel.NewPurcPrice = model.Price;
            }
            DateTime now = commonService.GetNow();
            batchModel.FirstCreateTime = now;
            batchModel.LastMdfTime = now;
            // The last sale time is the dispensing time of the line, not the current time.
            batchModel.LatelySaleTime = model.DisDrugTime;
            return batchModel;
        }

        /// <summary>
        /// 根据传入的子表对象设置货位库存
        /// </summary>
        /// <param name="model"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_DisDrugList model, int flag)
        {
            // A null line gives null, so the caller has to handle a missing adjustment.
            if (model == null)
            {
                return null;
            }
            int adj = 1;
            if (flag == 6)
            {
                adj = -1;
            }
            JXC_Trd_StkAdjust stkAdjustmodel = new JXC_Trd_StkAdjust();
            stkAdjustmodel.GoodCode = model.GoodCode;
            stkAdjustmodel.GoodStdCode = model.GoodStdCode;
            stkAdjustmodel.BatchNo = model.BatchNo;
            // The adjustment is linked to its document by DisDrugNo and to its detail line by the
            // line ID.
            stkAdjustmodel.TrdMainID = model.DisDrugNo;
            stkAdjustmodel.TrdListID = model.ID;
            stkAdjustmodel.AdjTime = commonService.GetNow();
            // Every adjustment built here is typed "CK", whatever the flag.
            stkAdjustmodel.Trdype = "CK";
            stkAdjustmodel.IsRetailUnit = model.IsRetailUnit;
            // As with the batch, only the quantity field for the line's unit is set, with the same
            // sign rule.
            if (model.IsRetailUnit)
            {
                stkAdjustmodel.RetailStcAdjQty = model.Quantity * adj;
            }
            else
            {
                stkAdjustmodel.AllStcAdjQty = model.Quantity * adj;
            }
            return stkAdjustmodel;
        }

        /// <summary>
        /// 监控码影响库存
        /// </summary>
        public JXC_Good_Batch GetBatchModelMonCode(JXC_Trd_DisDrugList model, int quanty)
        {
            // Unlike GetBatchModel, there is no flag here: quanty is stored exactly as given, so
            // the caller supplies the sign. DeleteMonCode passes the negative code quantity.
            // LatelySaleTime is not set here.
            JXC_Good_Batch batchModel = new JXC_Good_Batch();

            batchModel.GoodCode = model.GoodCode;
            batchModel.GoodStdCode = model.GoodStdCode;
            batchModel.BatchNo = model.BatchNo;
            batchModel.MftDate = model.MftDate;
            batchModel.UsefulDate = model.UsefulDate;
            batchModel.MftDateEx = model.MftDateEx;
            batchModel.UsefulDateEx = model.UsefulDateEx;
            JXC_Good_BaseInfo baseInfo = trdService.GetBaseInfoModel(model.GoodCode);
            if (baseInfo != null)
            {
                batchModel.MftDateAccuracy = baseInfo.MftDateAccuracy;
                batchModel.ValidPeriodAccuracy = baseInfo.ValidPeriodAccuracy;
            }
            batchModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                batchModel.RetailsStkQty = quanty;
                batchModel.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                batchModel.StkQty = quanty;
                batchModel.NewPurcPrice = model.Price;
            }
            DateTime now = commonService.GetNow();
            batchModel.FirstCreateTime = now;
            batchModel.LastMdfTime = now;
            return batchModel;
        }

        /// <summary>
        /// 监控码影响货位
        /// </summary>
        public JXC_Trd_StkAdjust GetAdjustModelMonCode(JXC_Trd_DisDrugList model, int quanty)
        {
            // This matches GetAdjustModel except that the quantity is written unchanged from
            // quanty instead of being signed by a flag.
            if (model == null)
            {
                return null;
            }
            JXC_Trd_StkAdjust stkAdjustmodel = new JXC_Trd_StkAdjust();
            stkAdjustmodel.GoodCode = model.GoodCode;
            stkAdjustmodel.GoodStdCode = model.GoodStdCode;
            stkAdjustmodel.BatchNo = model.BatchNo;
            stkAdjustmodel.TrdMainID = model.DisDrugNo;
            stkAdjustmodel.TrdListID = model.ID;
            stkAdjustmodel.AdjTime = commonService.GetNow();
            stkAdjustmodel.Trdype = "CK";
            stkAdjustmodel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                stkAdjustmodel.RetailStcAdjQty = quanty;
            }
            else
            {
                stkAdjustmodel.AllStcAdjQty = quanty;
            }
            return stkAdjustmodel;
        }

        /// <summary>
        /// The history price panel is shown only when check is true, a supplier is chosen in
        /// txtSupplier.Tag, and a product code is entered. This method never hides the panel;
        /// ResetFrm does that.
        /// </summary>
        private void DisPlayHisPrc(bool check)
        {
            if (check)
            {
                if (txtSupplier.Tag != null && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))
                {
                    ucGoodHstPrc1.SupplierID = txtSupplier.Tag.ToString();
                    ucGoodHstPrc1.GoodCode = goodSelectControl1.txtGoodCode.Text.Trim();
                    // The panel's own properties are checked again after assignment, and only then
                    // is BindInfo called and the panel shown.
                    if (!string.IsNullOrEmpty(ucGoodHstPrc1.SupplierID) &&
                        !string.IsNullOrEmpty(ucGoodHstPrc1.GoodCode))
                    {
                        ucGoodHstPrc1.BindInfo();
                        ucGoodHstPrc1.Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// 重置界面
        /// </summary>
        public void ResetFrm()
        {
            txtMonCode.Text = "";
            goodSelectControl1.Model = null;
            // A new empty product object replaces the current one, and binding an empty list line
            // clears the line fields in one step.
            baseInfoModel = new JXC_Good_BaseInfo();
            BindListModelToForm(new JXC_Trd_DisDrugList());
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            // Clearing the batch and unit data sources empties those drop-downs until a product is
            // chosen again.
            this.cbBatchNo.DataSource = null;
            ucGoodHstPrc1.Visible = false;
            this.cbUnit.DataSource = null;
            // Only users with the "审核" permission have the audit button updated: it is enabled
            // when the grid has rows. For other users its state is left as it was.
            if (commonHandle.IsPermissionMatch(permissions, "审核"))
            {
                this.btnAudit.Enabled = dgvDisDrugList.RowCount > 0;
            }
            // The date pickers are set up last, after BindListModelToForm has reset the goods type
            // label they depend on.
            SetDateTimeStyle();
        }
        /// <summary>
        /// 监控码信息删除时触发
        /// </summary>
        public void DeleteMonCode(JXC_Trd_MonCode monModel)
        {
            // The list bound to the grid is scanned, and only lines whose ID equals the code's
            // TrdID are affected.
            List<JXC_Trd_DisDrugList> ryList = dgvDisDrugList.DataSource as List<JXC_Trd_DisDrugList>;
            foreach (JXC_Trd_DisDrugList disDrugListModel in ryList)
            {
                if (disDrugListModel.ID.Equals(monModel.TrdID))
                {
                    // If the code's quantity equals the whole line quantity, the line is removed
                    // after the user confirms. Otherwise the code's quantity is taken off the
                    // line.
                    if (disDrugListModel.Quantity == monModel.Quantity)
                    {
                        if (CommonUtil.ShowQuestion("将删除商品" + disDrugListModel.GoodName + disDrugListModel.Quantity + disDrugListModel.Unit + ",是否继续?"))
                        {
                            // Audited documents need stock and sale records reversed along with
                            // the delete, so the sale and stock records are built and passed to
                            // AdjDelDisDrugModel with the register number. Unaudited ones only
                            // remove the line.
                            if (Model.ChkState)
                            {
                                #region 执行调整库存
                                //销售总额减少
                                Model.DueAmt = Model.DueAmt - disDrugListModel.TotalAmt;
                                // Wait-to-pay is reset to the whole new due amount, so any earlier
                                // partial payment is not kept here.
                                Model.WaitPayAmt = Model.DueAmt;

                                // The sale document number is looked up by the dispensing number
                                // as RcpNo, with single quotes doubled so the value stays inside
                                // the SQL literal.
                                object obj = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + (Model.DisDrugNo + "").Replace("'", "''") + "'");
                                JXC_Trd_SaleMain mMain = this.GetSaleMainModel(Model, obj.ToString());
                                // The one-item input list gives one sale line, so sList[0] is that
                                // line.
                                List<JXC_Trd_SaleList> sList = this.GetSaleModelList(new List<JXC_Trd_DisDrugList>() { disDrugListModel }, obj.ToString());

                                // Flag 6 makes both the batch and storage-location quantities
                                // negative for the line.
                                JXC_Good_Batch batchModel = this.GetBatchModel(disDrugListModel, 6);
                                JXC_Trd_StkAdjust stkAdjustModel = this.GetAdjustModel(disDrugListModel, 6);

                                rtnService.AdjDelDisDrugModel(Model, disDrugListModel, mMain, sList[0], batchModel, stkAdjustModel, Global.GetInstance().RegisterNo);
                                #endregion
                            }
                            else
                            {
                                //销售总额减少
                                Model.DueAmt = Model.DueAmt - disDrugListModel.TotalAmt;
                                Model.WaitPayAmt = Model.DueAmt;
                                rtnService.DelDisDrugModel(Model, disDrugListModel);
                            }
                        }
                    }
                    else
                    {
                        if (Model.ChkState)
                        {
                            // On an audited document, answering no clears the code box and returns
                            // at once, so the refresh steps at the end do not run.
                            if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                            {
                                txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(txtMonCode);
                                return;
                            }

                            disDrugListModel.Quantity = disDrugListModel.Quantity - monModel.Quantity;
                            // Example: a line of 10 at price 2.5 whose code covers 4 becomes
                            // Quantity 6 and TotalAmt 15, and DueAmt falls by 4 × 2.5 = 10.
                            disDrugListModel.TotalAmt = disDrugListModel.Quantity * disDrugListModel.Price;

                            //销售总额减少
                            Model.DueAmt = Model.DueAmt - monModel.Quantity * disDrugListModel.Price;
                            Model.WaitPayAmt = Model.DueAmt;
                            object obj = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + (Model.DisDrugNo + "").Replace("'", "''") + "'");
                            JXC_Trd_SaleMain mMain = this.GetSaleMainModel(Model, obj.ToString());
                            List<JXC_Trd_SaleList> sList = this.GetSaleModelList(new List<JXC_Trd_DisDrugList>() { disDrugListModel }, obj.ToString());

                            // Only the code's quantity, made negative, goes into the batch and
                            // storage-location records, not the line's remaining quantity.
                            JXC_Good_Batch batchModel = this.GetBatchModelMonCode(disDrugListModel, -monModel.Quantity);
                            JXC_Trd_StkAdjust stkAdjustModel = this.GetAdjustModelMonCode(disDrugListModel, -monModel.Quantity);
                            // The false argument and the monitoring code record are passed
                            // together with the updated line and the stock records.
                            rtnService.AdjUpdateDisDrugModel(Model, disDrugListModel, mMain, sList[0], batchModel, stkAdjustModel, monModel, false, Global.GetInstance().RegisterNo);
                        }
                        else
                        {
                            disDrugListModel.Quantity = disDrugListModel.Quantity - monModel.Quantity;
                            disDrugListModel.TotalAmt = disDrugListModel.Quantity * disDrugListModel.Price;
                            //销售总额减少
                            Model.DueAmt = Model.DueAmt - monModel.Quantity * disDrugListModel.Price;
                            Model.WaitPayAmt = Model.DueAmt;
                            rtnService.UpdateDisDrugModel(Model, disDrugListModel, monModel, false);
                        }
                    }
                }
            }
            // These refresh steps also run when the user declined the whole-line removal, since
            // that path does not return.
            txtDueAmt.Text = Model.DueAmt.ToString();
            ucMonCode1.BindMonCode();
            BindGoodList();
            txtMonCode.Text = "";
            CommonUtil.SetControlFocus(txtMonCode);
        }

        /// <summary>
        /// 设定日期文本框的格式是否将月日隐藏
        /// </summary>
        public void SetDateTimeStyle()
        {
            // Goods type "5" shows both date pickers with checkboxes left unchecked and moves them
            // to tab positions 100 and 101, out of the normal tab order. Other types hide the
            // checkboxes, force them checked, and put the pickers at tab positions 3 and 4.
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

    }
}
