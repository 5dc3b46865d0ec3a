/*
 * Loads goods, batches and lookup lists into the drug dispensing edit form, and turns dispensing
 * records into the sale, batch and stock-adjustment models that rcpService persists. SaveMain
 * reads the form into the shared mainModel field, validates it, and either inserts it or updates
 * it, depending on whether the number in txtRcpNo already exists. DeleteMonCode removes all or
 * part of a detail line. For a checked record (ChkState true) it calls GetSaleMainModel,
 * GetSaleModelList and the batch and adjustment builders, which produce negative quantities so the
 * service can reverse stock. For an unchecked record it only updates the dispensing tables.
 * ResetFrm clears the goods entry area and sets the times and audit controls from mainModel and
 * the grid's row count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.TradeManage.DrugDisp
{
    public partial class UcDrugDispEdit : UserControl
    {
        /// <summary>
        /// 绑定下拉框
        /// </summary>
        public void BindCmBox()
        {
            // Each of the four combos gets its own list from the service. Each binds to the items'
            // Text and Value properties, so SelectedValue returns the item's Value.
            ComboBoxItemService svc = new ComboBoxItemService();

            List<ComboBoxItem> sellerList = svc.GetSalerUserList(0);
            this.cbSeller.DataSource = sellerList;
            this.cbSeller.DisplayMember = "Text";
            this.cbSeller.ValueMember = "Value";

            List<ComboBoxItem> doctList = svc.GetDoctUserList(0,1);
            this.cbDoct.DataSource = doctList;
            this.cbDoct.DisplayMember = "Text";
            this.cbDoct.ValueMember = "Value";

            List<ComboBoxItem> deptList = svc.GetKeyList(0, "Dept");
            this.cbDept.DataSource = deptList;
            this.cbDept.DisplayMember = "Text";
            this.cbDept.ValueMember = "Value";

            List<ComboBoxItem> certList = svc.GetIDType(0);
            this.cbIDType.DataSource = certList;
            this.cbIDType.DisplayMember = "Text";
            this.cbIDType.ValueMember = "Value";

        }


        /// <summary>
        /// 保存药品调配主记录
        /// </summary>
        public bool SaveMain()
        {
            // mainModel is replaced by a fresh read of the form before validation, so ValidateMain
            // and the save calls see the current inputs. If validation fails, mainModel still
            // holds those unsaved values.
            mainModel = GetMainModelFromFrm();

            if (!ValidateMain())
            {
                return false;
            }

            bool rlt;

            //验证调配单号是否存在,存在则更新,否则新增
            if (!StkNoExist())
            {
                // The existence check reads the number from txtRcpNo rather than from mainModel.
                // Insert is chosen only when no main row carries that number.
                rlt = rcpService.AddDrugDispMain(mainModel);
            }
            else
            {
                // Checked records go through UpdateEx. Unchecked records are updated and then have
                // their dispensing time copied to the detail rows.
                if (mainModel.ChkState)
                {
                    rlt = rcpService.UpdateEx(mainModel);
                }
                else
                {
                    // Only the main update sets rlt. The result of the detail-time update below
                    // does not change the return value.
                    rlt = rcpService.UpdateDrugDispMain(mainModel);
                    //将调配时间信息更新到JXC_Trd_DrugDispList表DrugDispTime字段
                    commonService.UpdateFieldValue("JXC_Trd_DrugDispList", "DrugDispTime", "'" + mainModel.DrugDispTime.ToString() + "'", string.Format("DrugDispNo='{0}'", EscapeSql(mainModel.DrugDispNo)));
                }
               
            }

            return rlt;
        }


        /// <summary>
        /// 判断药品调配单据是否存在
        /// </summary>
        /// <returns></returns>
        public bool StkNoExist()
        {
            // Counts main rows whose DrugDispNo equals the trimmed text. Any count above zero
            // counts as existing.
            int rlt = rcpService.GetDrugDispMainCount(string.Format("DrugDispNo='{0}'", EscapeSql(txtRcpNo.Text.Trim())));
            return (rlt > 0);
        }




        /// <summary>
        /// 绑定商品资料信息
        /// </summary>
        /// <param name="model">药品资料model</param>
        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            // Stock boxes are zeroed first, so the early return below shows only fresh stock. A
            // null model becomes an empty one, so the code below reads its properties without null
            // checks.
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }

            // When the same good code is already bound, only the stock quantities refresh and the
            // method returns. Name, price, unit list and dose fields stay as the user left them.
            if (model.GoodCode == this.baseInfoModel.GoodCode)
            {
                txtStk.Value = (decimal)model.StkQty;
                txtRetailStk.Value = (decimal)model.RetailStkQty;
                return;
            }
            

            // The new model becomes baseInfoModel, which is what the comparison above checks on
            // the next call.
            baseInfoModel = model;


            goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            txtGoodName.Text = model.GoodName;
            txtDrugName.Text = model.ProductName;
            txtFactory.Text = model.Factory;
            // The use month is kept in the picker's Tag rather than shown. The price box is reset
            // to 0 for each newly selected good.
            dateUseMonth.Tag = model.UseMonth;
            txtPrice.Value = 0;

            //资料表信息
            lbGoodStdCode.Text = model.GoodStdCode;
            txtStyle.Text = model.Style;
            lbGoodType.Text = model.GoodType.ToString();
            lbGbCode.Text = model.GbCode;
            lbMinUnit.Text = model.MinUnit;
            lbMinUnitCount.Text = model.MinUnitCount.ToString();
            lbConvertRate.Text = model.ConvertRate.ToString();
            lbGradeRate.Text = model.GradeRate.ToString();

            //库存信息
            txtStk.Value = (decimal)model.StkQty;
            txtRetailStk.Value =(decimal)model.RetailStkQty;
            lbRetailRate.Text = model.RetailRate.ToString();


            //拆零销售，有销售计量单位
            List<ComboBoxItem> unitSource = new List<ComboBoxItem>();
            // The unit list gets Value "0" for the whole unit when Unit is set. It gets Value "1"
            // for the retail unit only when IsCanRetail is true and RetailUnit is set. Example:
            // Unit "box", IsCanRetail true, RetailUnit "tablet" gives two items. With IsCanRetail
            // false it gives only "box", and with no Unit at all the list is empty.
            if (model.Unit != null)
            {
                unitSource.Add(new ComboBoxItem() { Value = "0", Text = model.Unit });
            }
            if (model.IsCanRetail)
            {
                if (model.RetailUnit != null)
                {
                    unitSource.Add(new ComboBoxItem() { Value = "1", Text = model.RetailUnit });
                }
            }

            // DisplayMember and ValueMember are set after DataSource, so the combo shows Text and
            // returns Value as the unit choice.
            this.cbUnit.DataSource = unitSource;
            this.cbUnit.DisplayMember = "Text";
            this.cbUnit.ValueMember = "Value";

            txtDoesType.Text = model.DoesType;
        }


        /// <summary>
        /// 生成销售单主记录Model
        /// </summary>
        /// <param name="model">药品调配单主记录</param>
        /// <param name="saleNo">销售流水号</param>
        /// <returns></returns>
        public JXC_Trd_SaleMain GetSaleMainModel(JXC_Trd_DrugDispMain model, string saleNo)
        {
            // The new instance here is replaced by the service lookup. An existing sale main with
            // this number is updated in place, and only a null result produces a new model.
            JXC_Trd_SaleMain saleModel = new JXC_Trd_SaleMain();

            //先判断能否查询到主记录，需要根据编号检测是否已经提交过数据
            saleModel = rcpService.GetSaleMainModel(saleNo);
            //如果为空，需要新增数据
            if (saleModel == null)
            {
                saleModel = new JXC_Trd_SaleMain();
            }

            saleModel.SaleNo = saleNo;
            saleModel.RxSaleName = model.Client;
            saleModel.IdentityCard = model.ClientCard;
            // DealType 5 is written here and on every sale line built below.
            saleModel.DealType = 5;
            DateTime now = commonService.GetNow();
            // The same now value is reused for OperTime. DueAmt, Payment and PerPayAmt below all
            // take TotalAmt, while FavorableAmt, SBPayAmt and PayType are copied unchanged.
            saleModel.TrdTime = now;
            //单据编号
            saleModel.RcpNo = model.DrugDispNo;
            //订单未优惠价格
            saleModel.DueAmt = model.TotalAmt;
            //优惠价格
            saleModel.FavorableAmt = model.FavorableAmt;
            //支付金额
            saleModel.Payment = model.TotalAmt;
            //支付方式
            saleModel.PayType = model.PayType;
            //医保支付
            saleModel.SBPayAmt = model.SBPayAmt;
            //个人实际支付
            saleModel.PerPayAmt = model.TotalAmt;

            // A member ID without a value becomes 0.
            saleModel.MemberID = !model.MemberID.HasValue ? 0 : Convert.ToInt32(model.MemberID);

            // ID.Value needs the global user to have an ID; a null ID throws
            // InvalidOperationException.
            saleModel.OperID = Global.GetInstance().UserInfo.ID.Value;
            saleModel.OperName = Global.GetInstance().UserInfo.UserName;
            saleModel.OperTime = now;
            saleModel.Integral = Convert.ToSingle(model.Integral);
            
            // Report status, file name and prior status are carried over from the dispensing main
            // unchanged.
            saleModel.RptStatus = model.RptStatus;
            saleModel.RptFileName = model.RptFileName;
            saleModel.RptBeforeStatus = model.RptBeforeStatus;

            return saleModel;
        }

        /// <summary>
        /// 生成销售单明细Model集合
        /// </summary>
        /// <param name="rcpList">药品调配单明细记录</param>
        /// <param name="saleNo">销售流水号</param>
        /// <returns></returns>
        public List<JXC_Trd_SaleList> GetSaleModelList(List<JXC_Trd_DrugDispList> rcpList,string saleNo)
        {
            // member stays null when txtMember.Tag is empty. It is passed to getTempPrice, so
            // pricing then runs without member data.
            JXC_B_Member member = null;

            List<JXC_Trd_SaleList> saleListModel = new List<JXC_Trd_SaleList>();
            foreach (JXC_Trd_DrugDispList rcpModel in rcpList)
            {
                // Fields of goodModel are read below without a null check, so each line's GoodCode
                // must resolve to a base-info record.
                JXC_Good_BaseInfo goodModel = trdService.GetBaseInfoModel(rcpModel.GoodCode);
                if (txtMember.Tag != null && !string.IsNullOrEmpty(txtMember.Tag.ToString()))
                {
                    member = rcpService.GetMemBerModel(Convert.ToInt32(txtMember.Tag));
                }
                //查找是否已经保存过数据
                JXC_Trd_SaleList saleModel = new JXC_Trd_SaleList();
                // An existing sale line is found by RcpID, the dispensing detail ID, and the first
                // match is reused. Resubmitting therefore rewrites that line, and a new one is
                // created only when none exists.
                List<JXC_Trd_SaleList> saleList = rcpService.GetSaleGoodList(" RcpID='" + rcpModel.ID + "'", "");
                if (saleList.Count > 0)
                {
                    saleModel = saleList[0];
                }


                saleModel.SaleNo = saleNo;
                // Each line takes its own time from commonService, so lines in one call may differ
                // slightly.
                DateTime now = commonService.GetNow();
                saleModel.TrdTime = now;

                saleModel.MonCode = rcpModel.MonCode;
                saleModel.GoodCode = rcpModel.GoodCode;
                saleModel.GoodStdCode = goodModel.GoodStdCode;
                saleModel.GBCode = goodModel.GbCode;
                saleModel.GoodType = goodModel.GoodType;
                saleModel.GoodBarCode = goodModel.GoodBarCode;
                saleModel.GoodName = rcpModel.GoodName;
                saleModel.ProductName = rcpModel.DrugName;
                saleModel.Factory = rcpModel.Factory;
                saleModel.DoCode = goodModel.DoCode;
                saleModel.DoesType = goodModel.DoesType;
                saleModel.Style = goodModel.Style;
                saleModel.BatchNo = rcpModel.BatchNo;
                // Production and expiry dates are copied only when present. Otherwise the reused
                // or new sale line keeps its current value.
                if (rcpModel.MftDate.HasValue)
                {
                    saleModel.MftDate = rcpModel.MftDate.Value;
                }
                if (rcpModel.UsefulDate.HasValue)
                {
                    saleModel.UsefulDate = rcpModel.UsefulDate.Value;
                }
                saleModel.MftDateEx = rcpModel.MftDateEx;
                saleModel.UsefulDateEx = rcpModel.UsefulDateEx;
                saleModel.IsImport = goodModel.IsImport;
                saleModel.FactoryAddr = goodModel.FactoryAddr;
                saleModel.DrgType = goodModel.DrugType;
                saleModel.ApvNo = goodModel.ApvNo;
               
                saleModel.IsRetail = rcpModel.IsRetailUnit;
                saleModel.Unit = rcpModel.Unit;
                saleModel.Quantity = rcpModel.Quantity;
                saleModel.Price = rcpModel.Price;
                saleModel.Payment = rcpModel.TotalAmt;
                // The commission amount is computed by CommonHandle from the good, the quantity
                // and the price.
                saleModel.CommAmt = CommonHandle.getCommAmt(goodModel, rcpModel.Quantity, rcpModel.Price);
                saleModel.Integral = rcpModel.Integral;

                saleModel.RcpDrgType = goodModel.RcpDrgType;
                saleModel.SBNo = goodModel.SBNo;
                saleModel.YBDrgType = goodModel.YBDrgType.ToString();
                saleModel.RxType = goodModel.RxType;
  

                // An empty seller selection stores 0. MemberID follows the same rule as member
                // above, with an empty Tag giving 0.
                saleModel.SellerID = !cbSeller.SelectedValueEX_Int.HasValue ? 0 : Convert.ToInt32(cbSeller.SelectedValueEX_Int);
                saleModel.MemberID =(txtMember).Tag == null || string.IsNullOrEmpty(txtMember.Tag.ToString()) ? 0 : Convert.ToInt32(txtMember.Tag);

                saleModel.DealType = 5;
                string tempPriceCode = "";
                string saleType = "";
                // Only the saleType filled in by reference is used from this call, and it is
                // stored as the line's SaleType.
                Evsatra.Common.SysCommon.CommonHandle.getTempPrice(goodModel, member, ref tempPriceCode, rcpModel.Quantity, now, ref saleType, rcpModel.IsRetailUnit);
                saleModel.SaleType = saleType;
                saleModel.OperID = Global.GetInstance().UserInfo.ID.Value;
                saleModel.OperTime = now;
                saleModel.RcpID = rcpModel.ID;
                saleModel.MinUnit = rcpModel.MinUnit;
                saleModel.MinUnitCount = rcpModel.MinUnitCount;
                saleModel.ConvertRate = rcpModel.ConvertRate;
                saleModel.RetailRate = rcpModel.RetailRate;
                // Cost comes from the stored batch for this good and batch number. Retail-unit
                // lines take the retail purchase price and the others take the whole-unit purchase
                // price.
                JXC_Good_Batch batchModel = trdService.GetGoodBatchModel(rcpModel.GoodCode, rcpModel.BatchNo);
                
                saleModel.Cost = rcpModel.IsRetailUnit ? batchModel.NewRetailsPurcPrice : batchModel.NewPurcPrice;
                saleListModel.Add(saleModel);
            }

            return saleListModel;
        }


        /// <summary>
        /// 生成批次记录model
        /// </summary>
        /// <param name="model">药品调配单明细记录</param>
        /// <param name="flag">为6时数量取负值</param>
        /// <returns></returns>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_DrugDispList model, int flag)
        {
            // Fills only the quantity and price pair that matches the line's unit, leaving the
            // other pair at its default.
            JXC_Good_Batch batchModel = new JXC_Good_Batch();

            int modifySign = 1;     //修改符号
            // flag 6 negates the quantity. Example: Quantity 3 and flag 6 give StkQty -3, or
            // RetailsStkQty -3 for a retail unit; any other flag gives +3.
            if (flag == 6)
            {
                modifySign = -1;
            }

            batchModel.GoodCode = model.GoodCode;
            batchModel.GoodStdCode = model.GoodStdCode;
            batchModel.BatchNo = model.BatchNo;
            batchModel.MftDate = model.MftDate;
            batchModel.UsefulDate = model.UsefulDate;
            batchModel.MftDateEx = model.MftDateEx;
            batchModel.UsefulDateEx = model.UsefulDateEx;

            //从商品基础信息中取得过期精度信息
            JXC_Good_BaseInfo goodModel = trdService.GetBaseInfoModel(model.GoodCode);
            // Date accuracy settings are copied only when the good is found, and keep their
            // defaults otherwise.
            if (goodModel != null)
            {
                batchModel.MftDateAccuracy = goodModel.MftDateAccuracy;
                batchModel.ValidPeriodAccuracy = goodModel.ValidPeriodAccuracy;
            }

            batchModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                batchModel.RetailsStkQty = model.Quantity * modifySign;
                batchModel.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                batchModel.StkQty = model.Quantity * modifySign;
                batchModel.NewPurcPrice = model.Price;
            }

            // Creation and modification times are both set to now. The last sale time is taken
            // from the dispensing time.
            DateTime now = commonService.GetNow();
            batchModel.FirstCreateTime = now;
            batchModel.LastMdfTime = now;
            batchModel.LatelySaleTime = model.DrugDispTime;

            return batchModel;
        }


        /// <summary>
        /// 生成库存调整记录model
        /// </summary>
        /// <param name="model">药品调配单明细记录</param>
        /// <param name="flag">为6时数量取负值</param>
        /// <returns></returns>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_DrugDispList model, int flag)
        {
            // A null line yields null rather than an adjustment record.
            if (model == null)
            {
                return null;
            }

            // Same sign rule as GetBatchModel: flag 6 makes the adjusted quantity negative.
            int modifySign = 1;     //修改符号
            if (flag == 6)
            {
                modifySign = -1;
            }

            JXC_Trd_StkAdjust adjustModel = new JXC_Trd_StkAdjust();
            //调整商品信息字段
            adjustModel.GoodCode = model.GoodCode;
            adjustModel.GoodStdCode = model.GoodStdCode;

            //调整批次信息字段
            adjustModel.BatchNo = model.BatchNo;

            //调整主记录字段
            adjustModel.TrdMainID = model.DrugDispNo;
            // TrdMainID holds the dispensing number and TrdListID the detail ID, linking the
            // adjustment to both records. Trdype marks the adjustment as dispensing.
            adjustModel.TrdListID = model.ID;
            adjustModel.AdjTime = commonService.GetNow();
            adjustModel.Trdype = "FY"; //调配

            // Only the quantity field for the line's unit type is set: retail quantities go to
            // RetailStcAdjQty and whole units to AllStcAdjQty.
            adjustModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                adjustModel.RetailStcAdjQty = model.Quantity * modifySign;
            }
            else
            {
                adjustModel.AllStcAdjQty = model.Quantity * modifySign;
            }

            return adjustModel;
          
        }


        /// <summary>
        /// 生成批次记录model （单独处理增减调整）
        /// </summary>
        /// <param name="model">药品调配单明细记录</param>
        /// <param name="quanty">调整数量</param>
        /// <returns></returns>
        public JXC_Good_Batch GetBatchModelMonCode(JXC_Trd_DrugDispList model, int quanty)
        {
            // Unlike GetBatchModel, this builder takes a quantity already signed by the caller
            // instead of a flag. DeleteMonCode passes the negated removed amount, for example -2
            // to take 2 off. It also leaves LatelySaleTime unset.
            JXC_Good_Batch batchModel = new JXC_Good_Batch();

            batchModel.GoodCode = model.GoodCode;
            batchModel.GoodStdCode = model.GoodStdCode;
            batchModel.BatchNo = model.BatchNo;
            batchModel.MftDate = model.MftDate;
            batchModel.UsefulDate = model.UsefulDate;
            batchModel.MftDateEx = model.MftDateEx;
            batchModel.UsefulDateEx = model.UsefulDateEx;

            //从商品基础信息中取得过期精度信息
            JXC_Good_BaseInfo goodModel = trdService.GetBaseInfoModel(model.GoodCode);
            if (goodModel != null)
            {
                batchModel.MftDateAccuracy = goodModel.MftDateAccuracy;
                batchModel.ValidPeriodAccuracy = goodModel.ValidPeriodAccuracy;
            }

            batchModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                // The given quantity goes unchanged into the column for the line's unit, with the
                // line price as the new purchase price.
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
        /// 生成库存调整记录model （单独处理增减调整）
        /// </summary>
        /// <param name="model">药品调配单明细记录</param>
        /// <param name="quanty">调整数量</param>
        /// <returns></returns>
        public JXC_Trd_StkAdjust GetAdjustModelMonCode(JXC_Trd_DrugDispList model, int quanty)
        {
            // Mirrors GetAdjustModel, but uses the caller's signed quantity instead of applying a
            // flag.
            if (model == null)
            {
                return null;
            }

            JXC_Trd_StkAdjust adjustModel = new JXC_Trd_StkAdjust();
            //调整商品信息字段
            adjustModel.GoodCode = model.GoodCode;
            adjustModel.GoodStdCode = model.GoodStdCode;

            //调整批次信息字段
            adjustModel.BatchNo = model.BatchNo;

            //调整主记录字段
            adjustModel.TrdMainID = model.DrugDispNo;
            adjustModel.TrdListID = model.ID;
            adjustModel.AdjTime = commonService.GetNow();
            adjustModel.Trdype = "FY"; //调配

            adjustModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                // The signed quantity is stored unchanged in the field matching the unit type.
                adjustModel.RetailStcAdjQty = quanty;
            }
            else
            {
                adjustModel.AllStcAdjQty = quanty;
            }

            return adjustModel;
        }

        /// <summary>
        /// 绑定批次下拉
        /// </summary>
        /// <param name="isRetail">是否拆零单位</param>
        public void BindBatch(bool isRetail)
        {
            ComboBoxItemService svc = new ComboBoxItemService();
            List<ComboBoxItem> batchNoList = new List<ComboBoxItem>();
            string where = "";
            // Unless the global setting allows negative stock, only batches with positive stock in
            // the chosen unit's column are listed. When negative stock is allowed, the filter
            // stays empty.
            if (isRetail)
            {
                if (!Global.GetInstance().CanNgtvStk)
                {
                    where = " RetailsStkQty>0";
                }
            }
            else
            {
                if (!Global.GetInstance().CanNgtvStk)
                {
                    where = " StkQty>0";
                }
            }

            // Batches are looked up by the good code currently shown in the goods selector, so
            // BindGoodInfo must have filled it first.
            batchNoList = svc.GetBatchNoByGoodCode(0, goodSelectControl1.txtGoodCode.Text, where);
            cbBatchNo.DataSource = batchNoList;
            cbBatchNo.DisplayMember = "Text";
            cbBatchNo.ValueMember = "Value";

            // The first batch returned becomes the default selection.
            cbBatchNo.SelectedIndex = 0;
        }

        /// <summary>
        /// 重置界面参数
        /// </summary>
        public void ResetFrm()
        {
            // Clears the goods entry area. baseInfoModel is reset so the next BindGoodInfo call
            // treats any good as newly selected unless the codes still match.
            txtMonCode.Text = "";
            
            goodSelectControl1.Model = null;
            baseInfoModel = new JXC_Good_BaseInfo();
            BindListModelToForm(new JXC_Trd_DrugDispList());
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            cbUnit.DataSource = null;

            #region 按钮控制
            // This value is replaced below, because every branch sets btnAudit again.
            btnAudit.Enabled = dgvDrugDispList.RowCount > 0;
            #endregion

            cbBatchNo.DataSource = null;

            //防止意外关闭处方次数无法修改
            if (mainModel != null)
            {
                // The times box, the confirm-times button and the audit button are enabled
                // together only when mainModel exists, is unchecked and the grid has rows. In
                // every other case all three are disabled.
                if (!mainModel.ChkState)
                {
                    if (dgvDrugDispList.RowCount > 0)
                    {
                        txtTimes.Enabled = true;
                        btnSureTimes.Enabled = true;

                        //未审核的DataGridView可以审核
                        btnAudit.Enabled = true;
                    }
                    else
                    {
                        btnSureTimes.Enabled = false;
                        txtTimes.Enabled = false;

                        btnAudit.Enabled = false;
                    }
                }
                else
                {
                    btnSureTimes.Enabled = false;
                    txtTimes.Enabled = false;

                    btnAudit.Enabled = false;
                }
            }
            else
            {
                btnSureTimes.Enabled = false;
                txtTimes.Enabled = false;

                btnAudit.Enabled = false;
            }

            // Runs last so the date pickers follow the lbGoodType text left by the reset above.
            SetDateTimeStyle();
        }

        /// <summary>
        /// 根据当前窗口状态，设置按钮状态
        /// </summary>
        public void SetBtnState()
        {
            // Flag 0 disables auditing. Any other Flag value leaves the button as it is.
            if (Flag == 0)
            {
                btnAudit.Enabled = false;
            }       
        }

        /// <summary>
        /// Finds each grid line whose ID equals monModel.TrdID. When the quantities are equal the
        /// whole line is deleted; otherwise the removed amount is subtracted from it.
        /// </summary>
        public void DeleteMonCode(JXC_Trd_MonCode monModel)
        {
            // The grid's DataSource must be a List of dispensing lines for this cast to produce a
            // list to loop over.
            List<JXC_Trd_DrugDispList> dataSource = dgvDrugDispList.DataSource as List<JXC_Trd_DrugDispList>;
            foreach (JXC_Trd_DrugDispList rcpModel in dataSource)
            {
                if (rcpModel.ID.Equals(monModel.TrdID))
                {
                    //数量相同，删除整条明细
                    if (rcpModel.Quantity == monModel.Quantity)
                    {
                        // Nothing changes unless the user confirms. On confirmation the line's
                        // amount and points are taken off mainModel before the service call.
                        if (CommonUtil.ShowQuestion("将删除商品" + rcpModel.GoodName + rcpModel.Quantity + rcpModel.Unit + ",是否继续?"))
                        {
                            mainModel.TotalAmt -= rcpModel.TotalAmt;
                            mainModel.Integral -= rcpModel.Integral;
                            //如果核对状态为true，则调整库存
                            if (mainModel.ChkState)
                            {
                                //根据处方编号取得销售药品主记录，销售药品编号和 药品调配药品主记录 一致
                                object saleNoObj = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + EscapeSql(mainModel.DrugDispNo) + "'");
                                // The sale number is found through the sale main whose RcpNo
                                // equals the dispensing number. The sale, batch and adjustment
                                // models are then rebuilt for that single line.
                                JXC_Trd_SaleMain saleModel = GetSaleMainModel(mainModel, saleNoObj.ToString());
                                // When the code grid has at most one row left, the sale main is
                                // marked as no longer carrying codes.
                                if (ucMonCode1.dgvMonCode.Rows != null && ucMonCode1.dgvMonCode.Rows.Count <= 1)
                                {
                                    saleModel.IsMonCode = false;
                                }
                                List<JXC_Trd_SaleList> saleListModel = GetSaleModelList(new List<JXC_Trd_DrugDispList>() { rcpModel }, saleNoObj.ToString());
                                // Flag 6 makes both the batch and adjustment quantities negative,
                                // so the service can reverse the stock for the deleted line.
                                JXC_Good_Batch batchModel = GetBatchModel(rcpModel, 6);
                                JXC_Trd_StkAdjust adjustModel = GetAdjustModel(rcpModel, 6);
                                rcpService.AdjDelDrugDispModel(mainModel, rcpModel, saleModel, saleListModel[0], batchModel, adjustModel, Global.GetInstance().RegisterNo);
                            }
                            else
                            {
                                rcpService.DelDrugDispModel(mainModel, rcpModel);
                            }
                        }
                    }
                    else //大于
                    {
                        if (mainModel.ChkState)
                        {
                            // Declining clears and refocuses the code box and returns before any
                            // change, so the refresh at the end is skipped.
                            if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                            {
                                txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(txtMonCode);
                                return;
                            }
                            // Example: Quantity 5, removed 2, Price 10 gives Quantity 3 and
                            // TotalAmt 30, and mainModel.TotalAmt drops by 20. Points are
                            // recomputed as 30 times GradeRate, and the difference is added to
                            // mainModel.Integral.
                            rcpModel.Quantity -= monModel.Quantity;
                            rcpModel.RcpQty -= monModel.Quantity;    //更新发送数量
                            rcpModel.TotalAmt = rcpModel.Quantity * rcpModel.Price;   //更新总价
                            decimal oldIntegral = rcpModel.Integral;
                            JXC_Good_BaseInfo goodInfo = trdService.GetBaseInfoModel(rcpModel.GoodCode);
                            if (goodInfo != null)
                            {
                                rcpModel.Integral = rcpModel.TotalAmt * goodInfo.GradeRate;
                            }
                            mainModel.TotalAmt -= monModel.Quantity * rcpModel.Price;
                            mainModel.AdjSubmitTime = commonService.GetNow();
                            object saleNoObj = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + EscapeSql(mainModel.DrugDispNo) + "'");
                            JXC_Trd_SaleMain saleModel = GetSaleMainModel(mainModel, saleNoObj.ToString());
                            List<JXC_Trd_SaleList> saleListModel = GetSaleModelList(new List<JXC_Trd_DrugDispList>() { rcpModel }, saleNoObj.ToString());
                            // The removed amount is passed negated, so the batch and adjustment
                            // records reduce stock by exactly that amount.
                            JXC_Good_Batch batchModel = GetBatchModelMonCode(rcpModel, -monModel.Quantity);
                            JXC_Trd_StkAdjust adjustModel = GetAdjustModelMonCode(rcpModel, -monModel.Quantity);
                            decimal difIngral = rcpModel.Integral - oldIntegral;
                            mainModel.Integral = mainModel.Integral + difIngral;
                            rcpService.AdjUpdateDrugDispModel(mainModel, rcpModel, saleModel, saleListModel[0], batchModel, adjustModel, monModel, false, Global.GetInstance().RegisterNo);
                        }
                        else
                        {
                            // Same arithmetic as the checked branch, but only the dispensing
                            // records are updated and no sale or stock models are built.
                            rcpModel.Quantity -= monModel.Quantity;
                            rcpModel.RcpQty -= monModel.Quantity;    //更新发送数量
                            rcpModel.TotalAmt = rcpModel.Quantity * rcpModel.Price;   //更新总价
                            decimal oldIntegral = rcpModel.Integral;
                            JXC_Good_BaseInfo goodInfo = trdService.GetBaseInfoModel(rcpModel.GoodCode);
                            if (goodInfo != null )
                            {
                                rcpModel.Integral = rcpModel.TotalAmt * goodInfo.GradeRate;
                            }
                            decimal difIngral = rcpModel.Integral - oldIntegral;
                            mainModel.TotalAmt -= monModel.Quantity * rcpModel.Price;
                            mainModel.Integral += difIngral;
                            rcpService.UpdateDrugDispModel(mainModel, rcpModel, monModel, false);
                        } 
                    }
                }
            }
            // The total box, code grid and goods grid are refreshed from mainModel and storage
            // after the loop, and the code box is cleared for the next scan.
            txtTotalAmt.Text = mainModel.TotalAmt.ToString();
            ucMonCode1.BindMonCode(); 
            BindGoodList();
            txtMonCode.Text = "";
            CommonUtil.SetControlFocus(txtMonCode);
        }

        /// <summary>
        /// 设置日期时间框text，以判断历史数据是否需要转换
        /// </summary>
        public void SetDateTimeStyle()
        {
            //生产日期
            if (lbGoodType.Text == "5")
            {
                // When lbGoodType reads "5", the production and expiry pickers show an unchecked
                // checkbox and move to tab positions 100 and 101.
                dateMftDate.ShowCheckBox = true;
                dateMftDate.Checked = false;
                dateMftDate.TabIndex = 100;

                //有效期至 
                dateUseMonth.ShowCheckBox = true;
                dateUseMonth.Checked = false;
                dateUseMonth.TabIndex = 101;
            }
            else
            {
                // For every other type the checkboxes are hidden, the pickers count as checked and
                // they sit at tab positions 3 and 4.
                dateMftDate.ShowCheckBox = false;
                dateMftDate.Checked = true;
                dateMftDate.TabIndex = 3;

                dateUseMonth.ShowCheckBox = false;
                dateUseMonth.Checked = true;
                dateUseMonth.TabIndex = 4;
            }

        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on explicit disposal, then lets the base control
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
