/*
 * Builds the record objects that a goods-receipt (buy-in) editor hands to its services, and keeps
 * the detail panel in step with the selected good. BindGoodInfo and ResetFrm fill and clear the
 * shared controls and the current good held in baseInfoModel. DeleteMonCode removes a
 * JXC_Trd_MonCode entry from the matching receipt line. It then uses GetBatchModel/GetAdjustModel
 * or their MonCode variants to build stock and adjustment rows, updates the header held in Model
 * and passes everything to buyInService before rebinding the grids. CreatPurchase can copy a
 * receipt into a new purchase order numbered by GetPurNo, and the SelectionChangeCommitted
 * handlers ask for a password when another person is picked as operator, inspector or re-checker.
 */
#region 命名空间引用
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl;
using BaseCrl = Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.AutPwd;
using System.Data.OleDb;
#endregion

namespace Evsatra.Frm.TradeManage.BuyIn
{
    public partial class UcBuyInEdit : UserControl
    {      
        /// <summary>
        /// Skips the full rebind when the incoming good has the same GoodCode as baseInfoModel. In
        /// that case only the two stock boxes are refreshed and prices or units the user already
        /// edited stay as they are. A null model is replaced by an empty one, so it takes the same
        /// shortcut whenever the stored code equals that empty model's code.
        /// </summary>
        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }
            if (model.GoodCode == baseInfoModel.GoodCode)
            {
                txtStk.Value = model.StkQty;
                txtRetailStk.Value = model.RetailStkQty;
                return;
            }
            // Remembers the good that was just bound; the next call compares its GoodCode against
            // this one.
            baseInfoModel = model;
            goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            txtGoodName.Text = model.GoodName;
            txtFactory.Text = model.Factory;
            dateUseMonth.Tag = model.UseMonth;
            // The accuracy values decide whether each date picker is enabled, whether it uses
            // up/down spinning and which display format it shows.
            dateMftDate.Enabled = CommonHandle.GetDateControlEnable(model.MftDateAccuracy);
            dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(model.MftDateAccuracy);
            dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.MftDateAccuracy);
            // With a year-month format the day is hidden, so it is snapped to the first of the
            // month. A value on day 17 becomes day 1 of the same month and year.
            if (dateMftDate.CustomFormat == "yyyy-MM")
            {
                dateMftDate.Value = new DateTime(dateMftDate.Value.Year, dateMftDate.Value.Month, 1);
            }
            dateUseMonth.Enabled = CommonHandle.GetDateControlEnable(model.ValidPeriodAccuracy);
            dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(model.ValidPeriodAccuracy);
            dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.ValidPeriodAccuracy);
            if (dateUseMonth.CustomFormat == "yyyy-MM")
            {
                dateUseMonth.Value = new DateTime(dateUseMonth.Value.Year, dateUseMonth.Value.Month, 1);
            }
            txtStk.Value = model.StkQty;
            txtRetailStk.Value = model.RetailStkQty;
            // Calls the batch-number Leave handler directly with null sender and args, after the
            // stock boxes are filled and before the price is bound.
            txtBatchNo_Leave(null, null);
            txtPrice.Value = model.NewPurcPrice;
            txtDrugName.Text = model.ProductName;
            txtSalePrice.Value = model.SalePrice;
            lbGoodStdCode.Text = model.GoodStdCode;
            txtStyle.Text = model.Style;
            lbGoodType.Text = model.GoodType.ToString();
            lbGbCode.Text = model.GbCode;//国家药品编码
            lbMinUnit.Text = model.MinUnit;//最小单位
            lbMinUnitCount.Text = model.MinUnitCount.ToString();
            lbConvertRate.Text = model.ConvertRate.ToString();
            lbRetailRate.Text = model.RetailRate.ToString();
            // Unit choices keep fixed values: "0" is the base Unit and "1" is the RetailUnit. Each
            // is added only when it is not null, so the list can hold zero, one or two items, and
            // "1" still means the retail unit when the base unit is missing.
            List<BaseCrl.ComboBoxItem> sourceList = new List<BaseCrl.ComboBoxItem>();
            if (model.Unit != null)
            {
                sourceList.Add(new BaseCrl.ComboBoxItem()
                {
                    Value = "0",
                    Text = model.Unit
                });
            }

            if (model.RetailUnit != null)
            {
                sourceList.Add(new BaseCrl.ComboBoxItem()
                {
                    Value = "1",
                    Text = model.RetailUnit
                });
            }
            cbUnit.DataSource = sourceList;
            cbUnit.DisplayMember = "Text";
            cbUnit.ValueMember = "Value";
            // Refreshes the history-price panel using the current checkbox state; this depends on
            // the good code text set a few lines above.
            DisPlayHisPrc(cbHstPrice.Checked);
            txtDoseType.Text = model.DoesType;
            txtApvNo.Text = model.ApvNo;
            txtFactoryAddr.Text = model.FactoryAddr;
        }

        /// <summary>
        /// Puts cost into Cost for whole units or into RetailCost for retail units, and copies the
        /// flag into IsCanRetail. For example, cost 12.5 with isretail true gives RetailCost 12.5,
        /// while Cost keeps its default.
        /// </summary>
        public JXC_Good_BaseInfo GetGoodModel(string goodcode, decimal cost, bool isretail)
        {
            JXC_Good_BaseInfo baseModel = new JXC_Good_BaseInfo();
            baseModel.GoodCode = goodcode;
            if (!isretail)
            {
                baseModel.Cost = cost;
            }
            else
            {
                baseModel.RetailCost = cost;
            }
            baseModel.IsCanRetail = isretail;
            return baseModel;
        }

        /// <summary>
        /// Builds a price-change log entry of type "SPCHBJ" stamped with local time. ID and
        /// RecordID each get their own new GUID. A null operId becomes 0 through Convert.ToInt32.
        /// For code A1, type 售价, old 10 and new 12, the remark reads 修改商品[A1],原售价:10,修改后价格:12!.
        /// </summary>
        JXC_S_LogHidden AddLogHidden(int? operId, string operName,string priceType,string GoodCode,decimal Qprice, decimal Hprice)
        {           
            JXC_S_LogHidden model = new JXC_S_LogHidden();
            model.ID = CommonUtil.CreateGUID();
            model.OperID = Convert.ToInt32(operId);
            model.OperName = operName;
            model.OperTime = DateTime.Now;
            model.OperType = "SPCHBJ";
            model.RecordID = CommonUtil.CreateGUID();

            model.Remark = string.Format("修改商品[{0}],原{1}:{2},修改后价格:{3}!", GoodCode,priceType, Qprice, Hprice);
            return model;
        }

        /// <summary>
        /// 得到库存表记录
        /// </summary>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_BuyList model, int flag)
        {
            // Flag 6 turns the line's qualified quantity into a reversal and every other flag adds
            // it. QlfQty 5 with flag 6 gives -5.
            int count = 1;//增加
            if (flag == 6)
            {
                count = -1;
            }
            JXC_Good_Batch batchModel = new JXC_Good_Batch();
            batchModel.GoodCode = model.GoodCode;
            batchModel.GoodStdCode = model.GoodStdCode;
            batchModel.BatchNo = model.BatchNo;
            // Date accuracy comes from the good's base info. If no base info is found, both
            // accuracy fields keep their defaults.
            JXC_Good_BaseInfo BaseModel = trdService.GetBaseInfoModel(model.GoodCode);
            if (BaseModel != null)
            {
                batchModel.MftDateAccuracy = BaseModel.MftDateAccuracy;
                batchModel.ValidPeriodAccuracy = BaseModel.ValidPeriodAccuracy;
            }        
            batchModel.MftDate = model.MftDate;
            batchModel.UsefulDate = model.UsefulDate;
            batchModel.MftDateEx = model.MftDateEx;
            batchModel.UsefulDateEx = model.UsefulDateEx;
            // Only one side is filled: the retail stock, price and cost, or the whole-unit stock,
            // price and cost. The cost comes from the costNew field in either case.
            if (model.IsRetailUnit)
            {
                batchModel.RetailsStkQty = model.QlfQty * count;
                batchModel.NewRetailsPurcPrice = model.Price;
                batchModel.RetailCost = costNew;
            }
            else
            {
                batchModel.StkQty = model.QlfQty * count;
                batchModel.NewPurcPrice = model.Price;
                batchModel.Cost = costNew;
            }
            batchModel.IsRetailUnit = model.IsRetailUnit;
            // A single GetNow call is used for both timestamps, so the creation and modification
            // times are identical on the new batch row.
            DateTime time = commonService.GetNow();
            batchModel.FirstCreateTime = time;
            batchModel.LastMdfTime = time;
            batchModel.LatelyBuyTime = model.GoodArrTime;            
            return batchModel;
        }

        /// <summary>
        /// 得到库存变动记表
        /// </summary>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_BuyList model, int flag)
        {
            // Returns null for a null line, whereas GetBatchModel reads the line without checking.
            if (model == null)
                return null;
            // Same sign rule as GetBatchModel: flag 6 reverses the qualified quantity.
            int count = 1;//增加
            if (flag == 6)
            {
                count = -1;
            }
            JXC_Trd_StkAdjust adjModel = new JXC_Trd_StkAdjust();
            adjModel.GoodCode = model.GoodCode;
            adjModel.GoodStdCode = model.GoodStdCode;
            adjModel.BatchNo = model.BatchNo;
            // TrdMainID takes the receipt number and TrdListID the line ID, tying the adjustment
            // back to its receipt line; the trade type is always "GJ".
            adjModel.TrdMainID = model.InStkNo;
            adjModel.TrdListID = model.ID;
            adjModel.AdjTime = commonService.GetNow();
            adjModel.Trdype = "GJ";
            adjModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                adjModel.RetailStcAdjQty = model.QlfQty * count;
            }
            else
            {
                adjModel.AllStcAdjQty = model.QlfQty * count;
            }
            return adjModel;
        }

        /// <summary>
        /// Unlike GetBatchModel, the quantity is used exactly as given, so the caller supplies the
        /// sign. No cost and no LatelyBuyTime are set. DeleteMonCode passes the negated code
        /// quantity, for example -4.
        /// </summary>
        public JXC_Good_Batch GetBatchModelMonCode(JXC_Trd_BuyList model,int quanty)
        {            
            JXC_Good_Batch batchModel = new JXC_Good_Batch();
            batchModel.GoodCode = model.GoodCode;
            batchModel.GoodStdCode = model.GoodStdCode;
            batchModel.BatchNo = model.BatchNo;
            JXC_Good_BaseInfo BaseModel = trdService.GetBaseInfoModel(model.GoodCode);
            if (BaseModel != null)
            {
                batchModel.MftDateAccuracy = BaseModel.MftDateAccuracy;
                batchModel.ValidPeriodAccuracy = BaseModel.ValidPeriodAccuracy;
            }       
            batchModel.MftDate = model.MftDate;
            batchModel.UsefulDate = model.UsefulDate;
            batchModel.MftDateEx = model.MftDateEx;
            batchModel.UsefulDateEx = model.UsefulDateEx;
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
            batchModel.IsRetailUnit = model.IsRetailUnit;
            DateTime time = commonService.GetNow();
            batchModel.FirstCreateTime = time;
            batchModel.LastMdfTime = time;
            return batchModel;
        }

        /// <summary>
        /// Signed quantity comes from the caller, as in GetBatchModelMonCode; there is no flag
        /// here.
        /// </summary>
        public JXC_Trd_StkAdjust GetAdjustModelMonCode(JXC_Trd_BuyList model, int quanty)
        {
            if (model == null)
                return null;            
            JXC_Trd_StkAdjust adjModel = new JXC_Trd_StkAdjust();
            adjModel.GoodCode = model.GoodCode;
            adjModel.GoodStdCode = model.GoodStdCode;
            adjModel.BatchNo = model.BatchNo;
            adjModel.TrdMainID = model.InStkNo;
            adjModel.TrdListID = model.ID;
            adjModel.AdjTime = commonService.GetNow();
            adjModel.Trdype = "GJ";
            adjModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                adjModel.RetailStcAdjQty = quanty;
            }
            else
            {
                adjModel.AllStcAdjQty = quanty;
            }
            return adjModel;
        }

        /// <summary>
        ///  显示商品历史进价
        /// </summary>
        void DisPlayHisPrc(bool check)
        {
            // Only ever shows the history panel, and only when a supplier and a good code are both
            // present; hiding it is left to ResetFrm.
            if (check)
            {
                if (txtSupplier.Tag != null && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))
                {
                    ucGoodHstPrc1.SupplierID = txtSupplier.Tag.ToString();
                    ucGoodHstPrc1.GoodCode = goodSelectControl1.txtGoodCode.Text.Trim();
                    // Checked again after assignment because the supplier tag can exist yet turn
                    // into an empty string.
                    if (!string.IsNullOrEmpty(ucGoodHstPrc1.SupplierID) && !string.IsNullOrEmpty(ucGoodHstPrc1.GoodCode))
                    {
                        ucGoodHstPrc1.BindInfo();
                        ucGoodHstPrc1.Visible = true;                     
                    }
                }
            }
        }

        public void ResetFrm()
        {
            // Clears the scan box and the good selection. baseInfoModel gets a fresh instance, so
            // the next BindGoodInfo compares against an empty good.
            txtMonCode.Text = "";
            goodSelectControl1.Model = null; 
            baseInfoModel = new JXC_Good_BaseInfo();
            BindListModelToForm(new JXC_Trd_BuyList());
            txtSalePrice.Value = 0;
            // Setting SelectedIndex to 0 requires each of these combo boxes to hold at least one
            // item.
            cbFaceQlty.SelectedIndex = 0;
            cbPackCase.SelectedIndex = 0;
            cbVerifyRst.SelectedIndex = 0;
            cbQltyCase.SelectedIndex = 0;
            cbUnqlfRsn.SelectedIndex = 0;
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            ucGoodHstPrc1.Visible = false;
            cbUnit.DataSource = null;
            lbGoodType.Text = "";

            // The audit button is changed only for users with the 审核 permission, and is enabled
            // only while the receipt grid has rows.
            if (commonHandle.IsPermissionMatch(permissions, "审核"))
            {
                btnAudit.Enabled = dgvBuyList.RowCount > 0;
            }
            // lbGoodType was just cleared, so SetDateTimeStyle leaves the date pickers as they are
            // at this point.
            SetDateTimeStyle();
            // With the NoPurNoBuyIn setting on, the detail group is made read-only after every
            // reset.
            if (Global.GetInstance().NoPurNoBuyIn)
            {
                CommonUtil.SetContainerReadEable(gbDetail, false);
            }
        }

        /// <summary>
        /// 删除监管码
        /// </summary>
        public void DeleteMonCode(JXC_Trd_MonCode monModel)
        {
            // Works on the grid's own list objects, so the quantity and amount changes below are
            // made directly on the bound receipt lines whose ID matches the code's TrdID.
            List<JXC_Trd_BuyList> list = dgvBuyList.DataSource as List<JXC_Trd_BuyList>;
            foreach (JXC_Trd_BuyList model in list)
            {
                if (model.ID.Equals(monModel.TrdID))
                {
                    // When the code covers the line's whole quantity, the line is deleted after
                    // confirmation; otherwise it is reduced by the code's quantity.
                    if (model.Quantity == monModel.Quantity)
                    {
                        if (CommonUtil.ShowQuestion("将删除商品" + model.GoodName + model.QlfQty + model.Unit + ",是否继续?"))
                        {
                            // With at most one code row left, which is the one being removed, the
                            // header no longer carries codes.
                            if (ucMonCode1.dgvMonCode.Rows != null && ucMonCode1.dgvMonCode.Rows.Count <= 1)
                            {
                                Model.IsMonCode = false;
                            }
                            // For a checked receipt, stock is reversed right away: the line is
                            // validated, then flag 6 batch and adjustment rows go to
                            // AdjDelBuyInModel. An unchecked receipt only updates its totals and
                            // deletes the line.
                            if (Model.ChkState)
                            {
                                if (!ValidateGoodQuantyMonCode(model, monModel.Quantity))
                                {
                                    txtMonCode.Text = "";
                                    CommonUtil.SetControlFocus(txtMonCode);
                                    return;
                                }
                             
                                // Header totals drop by this line's amounts, and WaitPayAmt is set
                                // equal to the new TotalAmt.
                                Model.TotalAmt = Model.TotalAmt - model.TotalAmt;
                                Model.WaitPayAmt = Model.TotalAmt;
                                Model.PresellTotalAmt = Model.PresellTotalAmt - model.PresellTotalAmt;
                                Model.PreProfit = Model.PreProfit - model.PreProfit;

                                JXC_Good_Batch batchModel = GetBatchModel(model, 6);
                                JXC_Trd_StkAdjust adjModel = GetAdjustModel(model, 6);

                                //更新编辑状态
                                buyInService.AdjDelBuyInModel(Model, model,  batchModel, adjModel);
                            }
                            else
                            {
                                Model.TotalAmt = Model.TotalAmt - model.TotalAmt;
                                Model.WaitPayAmt = Model.TotalAmt;
                                Model.PresellTotalAmt = Model.PresellTotalAmt - model.PresellTotalAmt;
                                Model.PreProfit = Model.PreProfit - model.PreProfit;

                                buyInService.DelBuyInModel( Model, model);
                            }
                        }
                    }
                    else
                    {
                        if (Model.ChkState)
                        {
                            // A partial removal on a checked receipt changes stock immediately, so
                            // it asks first; declining clears the scan box and stops.
                            if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                            {
                                txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(txtMonCode);
                                return;
                            }
                            if (!ValidateGoodQuantyMonCode(model, monModel.Quantity))
                            {
                                txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(txtMonCode);
                                return;
                            }
                            
                            // Example: Quantity 10, QlfQty 10, Price 2.5, code quantity 4. The
                            // line becomes 6 and 6 with TotalAmt 15, and the header TotalAmt drops
                            // by 10.
                            model.Quantity -= monModel.Quantity;
                            model.QlfQty -= monModel.Quantity;
                            model.TotalAmt = model.QlfQty * model.Price;
                            Model.TotalAmt = Model.TotalAmt - monModel.Quantity * model.Price;
                            Model.WaitPayAmt = Model.TotalAmt;

                            // Passes the negated code quantity so the batch and adjustment rows
                            // take stock away.
                            JXC_Good_Batch batchModel = GetBatchModelMonCode(model, -monModel.Quantity);
                            JXC_Trd_StkAdjust adjModel = GetAdjustModelMonCode(model, -monModel.Quantity);
                            buyInService.AdjUpdateBuyInModel(Model, model, batchModel, adjModel,monModel,false);
                        }
                        else
                        {
                            model.Quantity -= monModel.Quantity;
                            model.QlfQty -= monModel.Quantity;
                            model.TotalAmt = model.QlfQty * model.Price;
                            Model.TotalAmt = Model.TotalAmt - monModel.Quantity * model.Price;
                            Model.WaitPayAmt = Model.TotalAmt;
                            buyInService.UpdateBuyInModel(Model, model, monModel, false);
                        }
                    }

                }
            }
            // Runs after the loop even when no line matched or the user declined. The totals text
            // and both grids are refreshed, and focus returns to the emptied scan box for the next
            // code.
            txtTotalAmt.Text = Model.TotalAmt.ToString();
            txtPresellTotalAmt.Text = Model.PresellTotalAmt.ToString();
            txtPreProfit.Text = Model.PreProfit.ToString();
            this.ucMonCode1.BindMonCode();
            BindGoodList();
            txtMonCode.Text = "";
            CommonUtil.SetControlFocus(txtMonCode);
        }


        /// <summary>
        /// Good type 0 shows the three labels; any other value hides them.
        /// </summary>
        public void SetlabelBaseDisplay(int gootype)
        {
            if (gootype != 0)
            {
                labelBase12.Visible = false;
                labelBase16.Visible = false;
                labelBase44.Visible = false;
            }
            else
            {
                labelBase12.Visible = true;
                labelBase16.Visible = true;
                labelBase44.Visible = true;
            }
        }

        public void SetDateTimeStyle()
        {
            // An empty type label changes nothing. A type other than "0" gives both date pickers
            // an unchecked checkbox and moves them to tab positions 100 and 101. Type "0" removes
            // the checkbox, keeps them checked and puts them at tab positions 3 and 4.
            if (!string.IsNullOrEmpty(lbGoodType.Text) && lbGoodType.Text != null)
            {
                if (lbGoodType.Text != "0")
                {
                    this.dateMftDate.ShowCheckBox = true;
                    this.dateMftDate.Checked = false;
                    dateMftDate.TabIndex = 100;                   
                    this.dateUseMonth.ShowCheckBox = true;
                    this.dateUseMonth.Checked = false;
                    dateUseMonth.TabIndex = 101;
                }
                else
                {
                    this.dateMftDate.ShowCheckBox = false;
                    this.dateMftDate.Checked = true;
                    dateMftDate.TabIndex = 3;                    
                    this.dateUseMonth.ShowCheckBox = false;
                    this.dateUseMonth.Checked = true;
                    dateUseMonth.TabIndex = 4;
                }
            }
        }

        public void CreatPurchase(JXC_Trd_BuyMain buyMain,List<JXC_Trd_BuyList> buyList)
        {
            // Runs only when the ShowCreatePur setting is on and the receipt has no OrdNo.
            // Cancelling the time dialog creates nothing.
            if (Global.GetInstance().ShowCreatePur && string.IsNullOrEmpty(buyMain.OrdNo))
            {
                frmPurchaseTimeCheck frm = new frmPurchaseTimeCheck();
                if (frm.ShowDialog() == DialogResult.OK)
                { 
                    JXC_Trd_PurchaseMain purModel = new JXC_Trd_PurchaseMain();
                    purModel.PurNo = GetPurNo(frm.purchaseTime);
                    purModel.PurTime = frm.purchaseTime;

                    // The first check time is one day before goods arrival, so GoodArrTime must
                    // have a value here.
                    purModel.FirstChkTime = buyMain.GoodArrTime.Value.AddDays(-1);
                    purModel.ChkState = true;
                    purModel.MakerName = Global.GetInstance().UserInfo.UserName;
                    purModel.MakerID = Convert.ToInt32(Global.GetInstance().UserInfo.ID);
                    // The purchaser falls back to the current user when OperID is null or 0; the
                    // name falls back when OperName is empty.
                    purModel.PurManID = (buyMain.OperID != null && buyMain.OperID != 0) ? Convert.ToInt32(buyMain.OperID) : Convert.ToInt32(Global.GetInstance().UserInfo.ID);
                    purModel.PurManName = string.IsNullOrEmpty(buyMain.OperName) ? Global.GetInstance().UserInfo.UserName : buyMain.OperName;
                    purModel.AuditorID = Convert.ToInt32(Global.GetInstance().UserInfo.ID);
                    // The auditor name uses LoginName, while the maker name uses UserName.
                    purModel.AuditorName = Global.GetInstance().UserInfo.LoginName;
                    purModel.TotalAmt = buyMain.TotalAmt;
                    purModel.SupplierID = buyMain.SupplierID;
                    purModel.SupplierName = buyMain.SupplierName;
                    purModel.State = true;       
                    purModel.ChkState = true;
                    List<JXC_Trd_PurchaseList> purListModel = new List<JXC_Trd_PurchaseList>();
                    // Each receipt line becomes an order line with the chosen purchase time.
                    // DrugName maps to ProductName, and every line is marked checked.
                    foreach (JXC_Trd_BuyList buyModel in buyList)
                    {
                        purListModel.Add(new JXC_Trd_PurchaseList()
                        {
                            PurNo = purModel.PurNo,
                            PurTime = frm.purchaseTime,
                            GoodCode = buyModel.GoodCode,
                            GoodStdCode = buyModel.GoodStdCode,
                            Style = buyModel.Style,
                            GoodType = buyModel.GoodType,
                            GoodName = buyModel.GoodName,
                            Factory = buyModel.Factory,
                            Quantity = buyModel.Quantity,
                            Unit = buyModel.Unit,
                            IsRetailUnit = buyModel.IsRetailUnit,
                            Price = buyModel.Price,
                            TotalAmt = buyModel.TotalAmt,
                            ProductName = buyModel.DrugName,
                            CreateTime = purModel.PurTime,
                            SupplierID = buyModel.SupplierID,
                            SupplierName = buyModel.SupplierName,
                            DoesType = buyModel.DoesType,
                            ApvNo = buyModel.ApvNo,
                            FactoryAddr=buyModel.FactoryAddr,
                            ChkState = true
                        });
                    }
                    // The service result decides between the success message and the warning.
                    bool result = buyInService.CreatePurchase(purModel, purListModel, buyMain);
                    if (result)
                    {
                        CommonUtil.ShowInformation("反向生成采购订单成功！");
                    }
                    else
                    {
                        CommonUtil.ShowWarning("反向生成采购订单失败！");
                    }
                }
              
            }
        }        

        public string GetPurNo(DateTime purchasetime)
        {
            // The prefix is "CG" plus the two-digit register number, so register 3 gives "CG03".
            // The highest existing PurNo for that prefix and time is read from
            // JXC_Trd_PurchaseMain and handed to GetBillNo to form the next number.
            object maxBillNo = commonService.GetMaxBillNo("CG" + Global.GetInstance().RegisterNo.ToString("D2"),
               "JXC_Trd_PurchaseMain",
               "PurNo",
               purchasetime);
            return CommonHandle.GetBillNo("CG" + Global.GetInstance().RegisterNo.ToString("D2"), maxBillNo.ToString(), purchasetime);
        }

        private void cbOper_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // When PerAutPwd is on and an entry past index 0 names someone other than the
            // logged-in user, that person's password is asked for. On failure the text goes back
            // to the saved operator, or to "请选择" if there is none.
            if (Global.GetInstance().PerAutPwd)
            {
                if (this.cbOper.SelectedIndex > 0)
                {
                    if (this.cbOper.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                    {
                        frmAutPwd AutPwd = new frmAutPwd();
                        AutPwd.UserName = this.cbOper.Text.Trim();
                        DialogResult dr = AutPwd.ShowDialog();
                        if (dr == DialogResult.OK)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            this.cbOper.Text = string.IsNullOrEmpty(Model.OperName) ? "请选择" : Model.OperName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 验收人切换
        /// </summary>
        private void cbInspector_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same password check as the operator box; on failure the text goes back to the saved
            // inspector name or "请选择".
            if (Global.GetInstance().PerAutPwd)
            {
                if (this.cbInspector.SelectedIndex > 0)
                {
                    if (this.cbInspector.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                    {
                        frmAutPwd AutPwd = new frmAutPwd();
                        AutPwd.UserName = this.cbInspector.Text.Trim();
                        DialogResult dr = AutPwd.ShowDialog();
                        if (dr == DialogResult.OK)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            this.cbInspector.Text = string.IsNullOrEmpty(Model.InspectorName) ? "请选择" : Model.InspectorName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 复核人切换
        /// </summary>
        private void cbRePsn_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same password check for the re-checker; on failure the text goes back to
            // Model.RePsnName or "请选择".
            if (Global.GetInstance().PerAutPwd)
            {
                if (this.cbRePsn.SelectedIndex > 0)
                {
                    if (this.cbRePsn.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                    {
                        frmAutPwd AutPwd = new frmAutPwd();
                        AutPwd.UserName = this.cbRePsn.Text.Trim();
                        DialogResult dr = AutPwd.ShowDialog();
                        if (dr == DialogResult.OK)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            this.cbRePsn.Text = string.IsNullOrEmpty(Model.RePsnName) ? "请选择" : Model.RePsnName;
                        }
                    }
                }
            }
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            // Converts the mouse's screen position to grid coordinates for the hit test. Only a
            // data row with a non-negative handle opens the edit action; group rows and the
            // new-item row have negative handles in DevExpress grids.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = dgvBuyList.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
            if ((info.InRow || info.InRowCell))
            {
                if (info != null && info.RowHandle >= 0)
                    btnEdit_Click(null, null);
            }

        }
    }
}
