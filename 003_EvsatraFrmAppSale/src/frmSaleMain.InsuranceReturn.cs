/*
 * Supports the sale form with four jobs: editing the current sale row, returning a whole completed
 * sale, building the records for that return, and keeping the grid of MonCode rows in step with
 * the goods list. A whole-bill return runs in a fixed order: an optional YBUtility session, then
 * GetRtnInMainModel (numbered by GetNo), then GetRtnInModelList, then GetBatchList, and finally
 * bll.RtnInSale writes everything. GetRtnInModelList appends to the shared field newListMonCode,
 * so that list is reset before it runs and stamped with the new return number afterwards. The
 * field businessNo is set by the YBUtility login and read later by the log updates, the undo call,
 * the logout and the return remark.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CCWin;
using Evsatra.Busi.Entity;
using System.Linq;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.DBUtility;
using Evsatra.Frm.AppSale.CheckOut;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.AppSale
{
    public partial class frmSaleMain : CCSkinMain
    {
        #region 常用操作方法

        /// <summary>
        /// 修改当前行商品信息
        /// </summary>
        private void ChangeSaleInfo()
        {
            try 
	        {
                // Acts only on a selected non-gift row while the sale is still open (ISNeedNewSale
                // false). Gift rows change only through the recount of their parent below.
                if (dgvExGoodsList.CurrentRow != null && (!GlobalSale.GetInstance().ISNeedNewSale && !Convert.ToBoolean(dgvExGoodsList.CurrentRow.Cells["IsGifts"].Value)))
                {
                    SaleInfo model = dgvExGoodsList.GetModelByRow<SaleInfo>(dgvExGoodsList.CurrentRow);
                    List<SaleInfo> saleList=(List<SaleInfo>)dgvExGoodsList.DataSource;
                    ChangeSaleInfo.frmChangeSaleInfo form = new ChangeSaleInfo.frmChangeSaleInfo(model, saleList);
                    JXC_Good_BaseInfo goods = bll.GetModelGood(model.GoodCode);
                    // form.state is true only when the promotion radio button is checked and the
                    // good is marked favourable; otherwise regular pricing is passed.
                    if (rdbSaleDiscount.Checked && goods.IsFavourable) //促销
                    {
                        form.state = true;
                    }
                    else //常规
                    {
                        form.state = false;
                    }
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // The edited model replaces the row at the same index before gift
                        // entitlement is recounted.
                        dgvExGoodsList.UpdateRow<SaleInfo>(dgvExGoodsList.CurrentRow.Index, form.Saleinfo);
                        List<SaleInfo> bds = (List<SaleInfo>)dgvExGoodsList.DataSource;
                        SaleInfo gift = null;
                        JXC_B_PresentSet present = null;
                        int presentNum = 0;
                        int buyNum = 0;
                        // Sums over every row. presentNum totals the gift rows whose parent is the
                        // edited good, buyNum totals that good's non-gift rows, and gift ends as
                        // the last matching gift row. Example: rows of the good with 3 and 2 plus
                        // one gift row of 2 give buyNum 5 and presentNum 2.
                        foreach (SaleInfo si in bds)
                        {
                            if (si.IsGifts && si.GiftsParentCode.Equals(model.GoodCode))
                            {
                                gift = si;
                                presentNum += si.SaleNum;
                            }
                            else if (!si.IsGifts && si.GoodCode.Equals(model.GoodCode))
                            {
                                buyNum += si.SaleNum;
                            }
                        }
                        // In batch-number mode the gift rows are removed and rebuilt; otherwise
                        // the single gift row found above is adjusted in place.
                        if (GlobalSale.GetInstance().IsSltBatchNoSale)
                        {
                            if (gift != null)
                            {
                                // Finds the present rule for this gift and parent that is active
                                // today, with quotes doubled before concatenation. Only the first
                                // match is used.
                                List<JXC_B_PresentSet> psList = bll.GetListPresent("GiftCode = '" + (gift.GoodCode ?? "").Replace("'", "''") + "' and goodcode='" +
                                           (gift.GiftsParentCode ?? "").Replace("'", "''") + "' and StartDate<= DATE(NOW()) and EndDated>=DATE(NOW())", "");
                                if (psList != null && psList.Count > 0)
                                {
                                    present = psList[0];
                                }
                                // Integer division grants PresentQty for each full BuyQty bought.
                                // Example: buyNum 5, BuyQty 2, PresentQty 1 gives 5/2 = 2, times 1
                                // = 2. With no active rule the result is 0.
                                int finalPresentNum = present == null ? 0 : buyNum / present.BuyQty * present.PresentQty;
                                // Rebuilds only when the entitlement shrank but is still positive.
                                // If it grew or stayed equal, the gift rows are left as they are.
                                if (finalPresentNum > 0 && finalPresentNum < presentNum)
                                {
                                    // The i-- after RemoveAt keeps the index on the element that
                                    // shifted into the removed slot.
                                    for (int i = 0; i < bds.Count; i++)
                                    {
                                        if (bds[i].GiftsParentCode != null && bds[i].GiftsParentCode.Equals(model.GoodCode) && bds[i].IsGifts)
                                        {
                                            bds.RemoveAt(i);
                                            i--;
                                        }
                                    }
                                    // Setting DataSource to null before assigning the same list
                                    // instance forces the grid to rebind.
                                    dgvExGoodsList.DataSource = null;
                                    dgvExGoodsList.DataSource = bds;
                                    // Totals are recalculated after the removal and before
                                    // getGiftsList rebuilds the gifts.
                                    getAllPrice();

                                    // Rebuilt gift rows come from getGiftsList. Each one goes
                                    // through BindList, which shares the autoBatchCuttingPresents
                                    // counter by ref across the loop.
                                    List<SaleInfo> dljSaleList = getGiftsList(model, GlobalSale.GetInstance().ISNeedNewSale ? null : (List<SaleInfo>)dgvExGoodsList.DataSource, true);
                                    int autoBatchCuttingPresents = 0;
                                    if (dljSaleList != null && dljSaleList.Count > 0)
                                    {
                                        foreach (SaleInfo saleModel in dljSaleList)
                                        {
                                            BindList(saleModel, ref autoBatchCuttingPresents);
                                        }
                                    }
                                }
                                else if (finalPresentNum == 0)
                                {
                                    // With zero entitlement every gift row of this parent is
                                    // dropped and nothing is rebuilt.
                                    for (int i = 0; i < bds.Count; i++)
                                    {
                                        if (bds[i].GiftsParentCode != null && bds[i].GiftsParentCode.Equals(model.GoodCode) && bds[i].IsGifts)
                                        {
                                            bds.RemoveAt(i);
                                            i--;
                                        }
                                    }
                                    dgvExGoodsList.DataSource = null;
                                    dgvExGoodsList.DataSource = bds;
                                }
                            }
                            // Totals are recalculated in every batch-mode outcome, including when
                            // no gift row changed.
                            getAllPrice();
                        }
                        else
                        {
                            if (gift != null)
                            {
                                List<JXC_B_PresentSet> psList = bll.GetListPresent("GiftCode = '" + (gift.GoodCode ?? "").Replace("'", "''") + "' and goodcode='" +
                                           (gift.GiftsParentCode ?? "").Replace("'", "''") + "' and StartDate<= DATE(NOW()) and EndDated>=DATE(NOW())", "");
                                if (psList != null && psList.Count > 0)
                                {
                                    present = psList[0];
                                }
                                int finalPresentNum = present == null ? 0 : buyNum / present.BuyQty * present.PresentQty;
                                // In non-batch mode the gift row is cut to the entitlement, or
                                // removed at 0. Example: buyNum 3, BuyQty 2, PresentQty 1 gives 1,
                                // so a gift of 2 becomes 1. IndexOf locates the last matching gift
                                // row.
                                if (finalPresentNum < presentNum)
                                {
                                    if (finalPresentNum > 0)
                                    {
                                        gift.SaleNum = finalPresentNum;
                                        dgvExGoodsList.UpdateRow<SaleInfo>(bds.IndexOf(gift), gift);
                                    }
                                    else
                                    {
                                        dgvExGoodsList.RemoveRow<SaleInfo>(bds.IndexOf(gift));
                                    }
                                }
                            }
                            getAllPrice();
                        }
                    }
                    // The dialog is disposed after either an OK or a cancel result.
                    form.Dispose();
                }
	        }
	        catch (Exception ex)
	        {
                // Any failure in the lookup, the dialog or the recount is logged and shown, and
                // the grid keeps whatever state it reached.
                Evsatra.Base.Utility.ErrorHandler.LogError(this.GetType().Namespace, "修改失败！", ex, true);
	        }
        }

        private void lblHelp_Click(object sender, EventArgs e)
        {
            // Forwards the label click to Help.
            Help();
        }

        /// <summary>
        /// 帮助信息  显示
        /// </summary>
        private void Help()
        {
            // Shown modally, so the sale form waits until the help window closes.
            HelpInfo.frmHelpInfo form = new HelpInfo.frmHelpInfo();
            form.ShowDialog();
        }

        private void txtGoodsValue_MouseEnter(object sender, EventArgs e)
        {
            // A new ToolTip is created on every mouse enter. InitialDelay 0 shows it at once,
            // AutoPopDelay keeps it for 5000 ms, and ReshowDelay is 500 ms.
            System.Windows.Forms.ToolTip tip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 0,
                ReshowDelay = 500,
                ShowAlways = true, // 总是显示
                IsBalloon = true,
            };

            // Tells the user to press Enter or F6 to query the entered text.
            tip.SetToolTip(this.txtGoodsValue, "输入内容回车或F6查询");
        }
        #endregion

        ///  退入整单
        private void lbYbRtnIn_Click(object sender, EventArgs e)
        {
            // Needs a loaded bill number and ISNeedNewSale true, meaning a finished sale is on
            // screen. This is the opposite of the condition ChangeSaleInfo requires for editing.
            if (string.IsNullOrEmpty(lblSaleBillNo.Text) || !GlobalSale.GetInstance().ISNeedNewSale)
            {
                Evsatra.Base.Utility.CommonUtil.ShowInformation("请选择要退入的销售单据！");
                return;
            }
            try
            {
                // Reads the sale header by the displayed bill number, with quotes doubled.
                List<JXC_Trd_SaleMain> list = bll.GetListSaleMain("SaleNo ='" + lblSaleBillNo.Text.Replace("'", "''") + "'", "");
                // With no header row there is nothing to return, so the method stops before asking
                // anything.
                if (list.Count == 0)
                {
                    Evsatra.Base.Utility.CommonUtil.ShowInformation("销售单上没有商品无法退入！");
                    return;
                }
                else
                {
                    // A header State of 0 counts as already returned, and the method stops.
                    if (list[0].State == 0)
                    {
                        Evsatra.Base.Utility.CommonUtil.ShowInformation("销售单(" + list[0].SaleNo + ")已经退入！");
                        return;

                    }
                }
                // The user confirms before any YBUtility call or database write takes place.
                if (Evsatra.Base.Utility.CommonUtil.ShowQuestion("即将整单(销售单号:" + lblSaleBillNo.Text + ")退入商品，是否继续?"))
                {
                    // The YBUtility sequence runs only for sales with a BusiNumber and a positive
                    // SBPayAmt. Cash-only sales go straight to building the return.
                    if(!string.IsNullOrEmpty(list[0].BusiNumber) && list[0].SBPayAmt > 0)
                    {
                        #region 医保登录
                        try
                        {
                            // The login result goes into the field businessNo. A failure logs the
                            // error and aborts before anything is written.
                            businessNo = Evsatra.Common.YBHisface.YBUtility.SGetInstance().Login(Global.GetInstance().UserInfo.UserName, lblSaleBillNo.Text, true);
                        }
                        catch (Exception ex)
                        {
                            Evsatra.Base.Utility.ErrorHandler.LogError(this.GetType().Namespace, "医保登录失败！\r\n" + ex.Message, ex, true);
                            return;
                        }
                        #endregion
                        #region 获取退入医保卡额
                        try
                        {
                            string fixmedins_code = "";
                            string fixmedins_name = "";
                            string mdtrtarea_admvs = "";
                            string psn_cert_type = "";
                            string certno = "";
                            string medfeepay = "";
                            // Fills the ssNumber field and the local strings by ref. A failed card
                            // read aborts the return.
                            decimal empPscreAmt = Evsatra.Common.YBHisface.YBUtility.SGetInstance().GetRemainAmount(Global.GetInstance().UserInfo.UserName, lblSaleBillNo.Text, businessNo, ref ssNumber, ref fixmedins_code, ref fixmedins_name, ref mdtrtarea_admvs, ref psn_cert_type, ref certno, ref medfeepay);
                        }
                        catch (Exception ex)
                        {
                            Evsatra.Base.Utility.ErrorHandler.LogError(this.GetType().Namespace, "读取医保卡失败！\r\n" + ex.Message, ex, true);
                            return;
                        }
                        #endregion
                        #region 医保退入
                        try
                        {
                            // txtYBPayAmt is parsed inside the try block, so non-numeric text is
                            // caught like an undo failure and marks the log with state 9.
                            if (Convert.ToDecimal(txtYBPayAmt.Text) > 0)
                            {
                                // The operation log row for businessNo moves to state 7 before the
                                // undo and to 8 after it succeeds. An interruption between the two
                                // calls leaves it at 7.
                                bll.UpdateOPLogState(businessNo, 7);
                                Evsatra.Common.YBHisface.YBUtility.SGetInstance().CalcSaleDrugAmountUnDo(Global.GetInstance().UserInfo.UserName, lblSaleBillNo.Text, businessNo, list[0].HospitalNumber);
                                bll.UpdateOPLogState(businessNo, 8);
                            }
                        }
                        catch (Exception ex)
                        {
                            // On failure the log is set to 9 and the method returns, so no stock
                            // return is written after a failed undo.
                            bll.UpdateOPLogState(businessNo, 9);
                            Evsatra.Base.Utility.ErrorHandler.LogError(this.GetType().Namespace, "医保刷卡销售单据撤销失败！\r\n" + ex.Message, ex, true);
                            return;
                        }

                        #endregion
                        #region 医保登出

                        try
                        {
                            //医保退卡
                            if (Convert.ToDecimal(txtYBPayAmt.Text) > 0 && !Evsatra.Common.UserDataCrl.YB.frmYBLogin.GetInstance().IsRemeberLoginState)
                            {
                                Evsatra.Common.YBHisface.YBUtility.SGetInstance().LoginOff(Global.GetInstance().UserInfo.UserName, lblSaleBillNo.Text, businessNo, true);
                            }
                        }
                        catch (Exception ex)
                        {
                            Evsatra.Base.Utility.ErrorHandler.LogError(this.GetType().Namespace, "医保登出失败", ex, false);
                        }
                        #endregion
                    }

                    // newListMonCode is reset because GetRtnInModelList appends copied MonCode
                    // rows to it.
                    newListMonCode = new List<JXC_Trd_MonCode>();
                    JXC_Trd_SaleMain saleModel = list[0];
                    // Order matters: the header supplies RtnNo and the times that the lines copy,
                    // and the batch records are derived from those lines.
                    JXC_Trd_RtnInMain rtnModel = GetRtnInMainModel(saleModel);
                    List<JXC_Trd_RtnInList> rtnlist = GetRtnInModelList(rtnModel);
                    List<JXC_Good_Batch> batchlist = GetBatchList(rtnlist);
                    List<jxc_trd_retailhistorysalelist> jxcretailhistorysalelist = bll.GetRetailhistorysalelist(saleModel) ;
                    // GetRtnInModelList sets only TrdID on the copied rows, so each one gets the
                    // new return number as TrdNo here.
                    foreach (JXC_Trd_MonCode item in newListMonCode)
                    {
                        item.TrdNo = rtnModel.RtnNo;
                    }
                    // RtnInSale receives the header, lines, batches, MonCode rows, original bill
                    // number and history rows, and reports success as a bool.
                    bool IsSucce = bll.RtnInSale(rtnModel, rtnlist, batchlist, newListMonCode, lblSaleBillNo.Text, jxcretailhistorysalelist);
                    if (IsSucce)
                    {
                        // The MonCode file is built only when both global flags are on, and only
                        // after a successful write.
                        if (Global.GetInstance().IsUseMonCode && Global.GetInstance().IsRealTimeGenerateFile)
                        {
                            checkOutSercive.BuildMonCodeFile(rtnModel.RtnNo);
                        }
                        Evsatra.Base.Utility.CommonUtil.ShowInformation("退入成功！");
                        // The return bill is printed only when the print checkbox is ticked.
                        if (ckbPrint.Checked)
                        {
                            printRtnInBill(rtnModel.RtnNo);
                        }
                    }
                    else
                    {
                        Evsatra.Base.Utility.CommonUtil.ShowWarning("退入失败！");
                    }
                }

            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError(this.GetType().Namespace, "退入失败！", ex, true);
            }

        }

        /// <summary>
        /// 用销售单生成退入主表model
        /// </summary>
        /// <param name="saleModel"></param>
        /// <returns></returns>
        public JXC_Trd_RtnInMain GetRtnInMainModel(JXC_Trd_SaleMain saleModel)
        {
            //创建主表对象
            JXC_Trd_RtnInMain rtnModel = new JXC_Trd_RtnInMain();
            //获取退货时间
            CommonService commService = new CommonService();
            // One server time is used for RtnTime, MakeTime, FirstChkTime and AdjSubmitTime, so
            // they match exactly.
            DateTime rtnTime = commService.GetNow();
            //设置退货信息
            rtnModel.RtnNo = GetNo();
            rtnModel.RtnTime = rtnTime;
            rtnModel.InvoiceNo = "";
            // BillFileNo links the return to the original sale, and TotalAmt takes the sale's
            // Payment.
            rtnModel.BillFileNo = saleModel.SaleNo;
            rtnModel.TotalAmt = saleModel.Payment;
            // The current user is recorded as operator, inspector, salesman, maker and auditor.
            // ChkState true creates the return already checked.
            rtnModel.OperID = Global.GetInstance().UserInfo.ID;
            rtnModel.OperName = Global.GetInstance().UserInfo.UserName;
            rtnModel.InspectorID = Global.GetInstance().UserInfo.ID;
            rtnModel.InspectorName = Global.GetInstance().UserInfo.UserName;
            rtnModel.ChkState = true;
            // The remark for a sale paid by card includes businessNo, which holds the value from
            // the most recent login in lbYbRtnIn_Click.
            if (saleModel.SBPayAmt > 0)
            {
                rtnModel.Remark = "医保刷卡销售退入，销售单号:" + saleModel.SaleNo + ",中心业务号:" + businessNo;
            }
            else
            {
                rtnModel.Remark = "销售端销售退入，销售单号:" + saleModel.SaleNo;
            }
            rtnModel.SManID = Global.GetInstance().UserInfo.ID;
            rtnModel.SManName = Global.GetInstance().UserInfo.UserName;
            rtnModel.MakerID = Global.GetInstance().UserInfo.ID;
            rtnModel.TotalIntegral = Convert.ToDecimal(saleModel.Integral);
            rtnModel.MemberID = saleModel.MemberID;
            // The member name is looked up only when the form's member field has a positive ID,
            // and it is fetched by the sale's MemberID.
            if (member.ID > 0)
            {
                JXC_B_Member membermodel = bll.GetModelMember(rtnModel.MemberID);
                if (membermodel != null)
                {
                    rtnModel.MemberName = membermodel.Name;
                }
            }
            // MakerName and AuditorName use LoginName, while the other name fields use UserName.
            rtnModel.MakerName = Global.GetInstance().UserInfo.LoginName;
            rtnModel.MakeTime = rtnTime;
            rtnModel.AuditorID = Global.GetInstance().UserInfo.ID;
            rtnModel.AuditorName = Global.GetInstance().UserInfo.LoginName;
            rtnModel.FirstChkTime = rtnTime;
            rtnModel.AdjSubmitTime = rtnTime;
            // ID type and client card are copied so ConvToMonCodeInfo can later attach them as
            // customer identity.
            rtnModel.IDType = saleModel.IDType;
            rtnModel.IDNum = saleModel.ClientCard;
            return rtnModel;
        }

        /// <summary>
        /// Builds return lines from the displayed bill's sale lines. A line with a BatchNo gives
        /// one return line; a line without one gives one return line per recorded sale batch.
        /// MonCodes of each sale line are cloned onto each new return line's GUID and appended to
        /// newListMonCode.
        /// </summary>
        public List<JXC_Trd_RtnInList> GetRtnInModelList(JXC_Trd_RtnInMain rtnModel)
        {
            List<JXC_Trd_SaleList> salelist = bll.GetListSaleList("SaleNo ='" + lblSaleBillNo.Text.Replace("'", "''") + "'", "");
            List<JXC_Trd_MonCode> monlist = bll.GetMonCodeList("TrdNo = '" + lblSaleBillNo.Text.Replace("'", "''") + "'", null);
            List<JXC_Trd_RtnInList> list = new List<JXC_Trd_RtnInList>();
            foreach (JXC_Trd_SaleList salemodel in salelist)
            {
                // An empty BatchNo means the quantity was split across batches. GetRtnBatchNo
                // supplies those batches by the sale line ID.
                if (string.IsNullOrEmpty(salemodel.BatchNo))
                {
                    List<JXC_S_SaleBatch> batchList = new List<JXC_S_SaleBatch>();
                    JXC_Good_BaseInfo goodModel = bll.GetModelGood(salemodel.GoodCode);
                    JXC_Good_Batch model = new JXC_Good_Batch();
                    batchList = bll.GetRtnBatchNo(salemodel.ID);
                    foreach (JXC_S_SaleBatch batchModel in batchList)
                    {
                        JXC_Trd_RtnInList rtnModel1 = new JXC_Trd_RtnInList();
                        rtnModel1.ID = Evsatra.Base.Utility.CommonUtil.CreateGUID();
                        // This loop sits inside the batch loop, so a sale line's MonCodes are
                        // copied once per batch. Example: 2 batches and 1 code give 2 MonCode
                        // rows, each tied to its own return line.
                        foreach (JXC_Trd_MonCode moncodemodel in monlist)
                        {
                            if (moncodemodel.TrdID.Equals(salemodel.ID))
                            {
                                JXC_Trd_MonCode newModel = new JXC_Trd_MonCode();
                                newModel.TrdID = rtnModel1.ID;
                                newModel.MonCode = moncodemodel.MonCode;
                                newModel.Quantity = moncodemodel.Quantity;
                                newListMonCode.Add(newModel);
                            }
                        }
                        rtnModel1.RtnNo = rtnModel.RtnNo;
                        rtnModel1.RtnTime = rtnModel.RtnTime;
                        rtnModel1.ClientID = rtnModel.ClientID;
                        rtnModel1.ClientName = rtnModel.ClientName;
                        rtnModel1.GoodCode = salemodel.GoodCode;
                        rtnModel1.GoodStdCode = salemodel.GoodStdCode;
                        rtnModel1.GoodType = salemodel.GoodType;
                        rtnModel1.DrugName = salemodel.ProductName;
                        rtnModel1.GoodName = salemodel.GoodName;
                        rtnModel1.Factory = salemodel.Factory;
                        rtnModel1.BatchNo = batchModel.BatchNo;

                        // Batch dates come from the stored batch record for this good and batch
                        // number.
                        model = bll.GetModelBatch(salemodel.GoodCode, batchModel.BatchNo);
                        rtnModel1.MftDate = model.MftDate;
                        rtnModel1.MftDateEx = model.MftDateEx;
                        rtnModel1.UsefulDate = model.UsefulDate;
                        rtnModel1.UsefulDateEx = model.UsefulDateEx;
                        rtnModel1.Quantity = batchModel.Quantity;
                        rtnModel1.Unit = salemodel.Unit;
                        rtnModel1.Price = salemodel.Price;
                        rtnModel1.IsRetailUnit = salemodel.IsRetail;
                        // The amount is price times batch quantity, for example 12.5 × 2 = 25. The
                        // single-batch branch uses the sale's Payment instead.
                        rtnModel1.TotalAmt = salemodel.Price * batchModel.Quantity;
                        rtnModel1.RtnRsn = "";
                        rtnModel1.PackLevel = 0;
                        rtnModel1.PackRate = 0;
                        rtnModel1.ChkState = true;
                        rtnModel1.FirstChkTime = rtnModel.FirstChkTime;
                        rtnModel1.AdjSubmitTime = rtnModel.AdjSubmitTime;
                        rtnModel1.GbCode = salemodel.GBCode;
                        rtnModel1.MinUnit = salemodel.MinUnit;
                        rtnModel1.MinUnitCount = salemodel.MinUnitCount;
                        rtnModel1.ConvertRate = salemodel.ConvertRate;
                        rtnModel1.Style = salemodel.Style;
                        rtnModel1.RetailRate = salemodel.RetailRate;
                        rtnModel1.RptStatus = 1; //默认报表状态是已处理
                        rtnModel1.RptBeforeStatus = 1; //默认报表状态是已处理

                        // Points are recomputed in proportion when the sale line earned any, for
                        // example price 10 × qty 3 × GradeRate 0.5 = 15. Otherwise the zero is
                        // copied.
                        if (salemodel.Integral != 0)
                        {
                            rtnModel1.Integral = salemodel.Price * batchModel.Quantity * goodModel.GradeRate;
                        }
                        else
                        {
                            rtnModel1.Integral = salemodel.Integral;
                        }
                        rtnModel1.Cost = salemodel.Cost;
                        rtnModel1.MonCode = salemodel.MonCode;
                        rtnModel1.SellerID = salemodel.SellerID;
                        list.Add(rtnModel1);
                    }
                }
                else
                {
                    // A single-batch sale line maps to one return line, with dates and quantity
                    // copied straight from it. This branch also copies CommAmt, which the
                    // per-batch branch does not.
                    JXC_Trd_RtnInList rtnModel1 = new JXC_Trd_RtnInList();
                    rtnModel1.ID = Evsatra.Base.Utility.CommonUtil.CreateGUID();
                    foreach (JXC_Trd_MonCode moncodemodel in monlist)
                    {
                        if (moncodemodel.TrdID.Equals(salemodel.ID))
                        {
                            JXC_Trd_MonCode newModel = new JXC_Trd_MonCode();
                            newModel.TrdID = rtnModel1.ID;
                            newModel.MonCode = moncodemodel.MonCode;
                            newModel.Quantity = moncodemodel.Quantity;
                            newListMonCode.Add(newModel);
                        }
                    }
                    rtnModel1.RtnNo = rtnModel.RtnNo;
                    rtnModel1.RtnTime = rtnModel.RtnTime;
                    rtnModel1.ClientID = rtnModel.ClientID;
                    rtnModel1.ClientName = rtnModel.ClientName;
                    rtnModel1.GoodCode = salemodel.GoodCode;
                    rtnModel1.GoodStdCode = salemodel.GoodStdCode;
                    rtnModel1.GoodType = salemodel.GoodType;
                    rtnModel1.DrugName = salemodel.ProductName;
                    rtnModel1.GoodName = salemodel.GoodName;
                    rtnModel1.Factory = salemodel.Factory;
                    rtnModel1.BatchNo = salemodel.BatchNo;
                    rtnModel1.MftDate = salemodel.MftDate;
                    rtnModel1.MftDateEx = salemodel.MftDateEx;
                    rtnModel1.UsefulDate = salemodel.UsefulDate;
                    rtnModel1.UsefulDateEx = salemodel.UsefulDateEx;
                    rtnModel1.Quantity = salemodel.Quantity;
                    rtnModel1.Unit = salemodel.Unit;
                    rtnModel1.Price = salemodel.Price;
                    rtnModel1.IsRetailUnit = salemodel.IsRetail;
                    // TotalAmt takes the sale line's Payment as recorded, not price times
                    // quantity.
                    rtnModel1.TotalAmt = salemodel.Payment;
                    rtnModel1.RtnRsn = "";
                    rtnModel1.PackLevel = 0;
                    rtnModel1.PackRate = 0;
                    rtnModel1.ChkState = true;
                    rtnModel1.FirstChkTime = rtnModel.FirstChkTime;
                    rtnModel1.AdjSubmitTime = rtnModel.AdjSubmitTime;
                    rtnModel1.GbCode = salemodel.GBCode;
                    rtnModel1.MinUnit = salemodel.MinUnit;
                    rtnModel1.MinUnitCount = salemodel.MinUnitCount;
                    rtnModel1.ConvertRate = salemodel.ConvertRate;
                    rtnModel1.Style = salemodel.Style;
                    rtnModel1.RetailRate = salemodel.RetailRate;
                    rtnModel1.RptStatus = 1; //默认报表状态是已处理
                    rtnModel1.RptBeforeStatus = 1; //默认报表状态是已处理

                    rtnModel1.Integral = salemodel.Integral;
                    rtnModel1.Cost = salemodel.Cost;
                    rtnModel1.MonCode = salemodel.MonCode;
                    rtnModel1.CommAmt = salemodel.CommAmt;
                    rtnModel1.SellerID = salemodel.SellerID;
                    list.Add(rtnModel1);
                }
            }
            return list;
        }


        /// <summary>
        /// Produces one batch record per return line to put the stock back.
        /// </summary>
        public List<JXC_Good_Batch> GetBatchList(List<JXC_Trd_RtnInList> rtnlist)
        {
            List<JXC_Good_Batch> list = new List<JXC_Good_Batch>();
            foreach (JXC_Trd_RtnInList rtnModel in rtnlist)
            {
                JXC_Good_Batch model = new JXC_Good_Batch();
                model.GoodCode = rtnModel.GoodCode;
                model.GoodStdCode = rtnModel.GoodStdCode;
                model.BatchNo = rtnModel.BatchNo;
                model.MftDate = rtnModel.MftDate;
                model.UsefulDate = rtnModel.UsefulDate;
                model.IsRetailUnit = rtnModel.IsRetailUnit;
                model.MftDateEx = rtnModel.MftDateEx;
                model.UsefulDateEx = rtnModel.UsefulDateEx;

                JXC_Good_BaseInfo goodModel = bll.GetModelGood(rtnModel.GoodCode);
                if (goodModel != null)
                {
                    model.MftDateAccuracy = goodModel.MftDateAccuracy;
                    model.ValidPeriodAccuracy = goodModel.ValidPeriodAccuracy;
                }
                // Retail-unit lines fill RetailsStkQty and the retail purchase price. Other lines
                // fill StkQty and NewPurcPrice. For example, 3 retail units set RetailsStkQty to 3
                // and leave StkQty unset.
                if (rtnModel.IsRetailUnit)
                {
                    model.RetailsStkQty = rtnModel.Quantity;
                    model.NewRetailsPurcPrice = goodModel.NewRetailPurcPrice;
                }
                else
                {
                    model.StkQty = rtnModel.Quantity;
                    model.NewPurcPrice = goodModel.NewPurcPrice;
                }
                // A new CommonService call is made per line, so each batch record carries its own
                // server timestamp.
                CommonService commService = new CommonService();
                DateTime now = commService.GetNow();
                model.FirstCreateTime = now;
                model.LastMdfTime = now;
                list.Add(model);
            }
            return list;
        }

        /// <summary>
        /// The prefix is "TR" plus the cash register number padded to two digits, so register 3
        /// gives "TR03".
        /// </summary>
        public string GetNo()
        {
            CommonService _comService = new CommonService();
            // Finds the current largest RtnNo with this prefix in JXC_Trd_RtnInMain. GetBillNo
            // then derives the next number from it.
            object obj = _comService.GetMaxBillNo("TR" + GlobalSale.GetInstance().CashRegisterNO.ToString("D2"), "JXC_Trd_RtnInMain", "RtnNo");
            return Common.SysCommon.CommonHandle.GetBillNo("TR" + GlobalSale.GetInstance().CashRegisterNO.ToString("D2"), obj.ToString());
        }

        #region 生成监管码的方法

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            // The first tick only clears isFirst. The second tick turns the timer off.
            if (isFirst)
            {
                isFirst = false;
                return;
            }
            timerUpdate.Enabled = false;
        }



        /// <summary>
        /// Appends a MonCode row for the given sale row, taking the code and drug flag from the
        /// fields monCode and monCodeDrgFlag and the quantity from SaleNum.
        /// </summary>
        private void BindUCMondDgv(SaleInfo sale)
        {
            JXC_Trd_MonCode mon = new JXC_Trd_MonCode();
            mon.MonCode = monCode;
            mon.TrdNo = lblSaleBillNo.Text;
            mon.TrdID = sale.ID;
            mon.Quantity = sale.SaleNum;
            mon.MonCodeDrgFlag = monCodeDrgFlag;
            mon.GoodCode = sale.GoodCode;
            listMon.Add(mon);
            // Drops rows that are not tied to a sale row ID before the grid is refreshed.
            for (int i = 0; i < listMon.Count; i++)
            {
                if (string.IsNullOrEmpty(listMon[i].TrdID))
                {
                    listMon.RemoveAt(i);
                }
            }
            // ToList hands the grid a new list instance, so it rebinds each time.
            ucMonCode1.dgvMonCode.DataSource = listMon.ToList();
        }

        /// <summary>
        /// 转换成主表对象
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_RtnInMain model)
        {
            // Builds the header with a fixed EventID and Name. CorpOrderID is derived from the
            // return time.
            MainMonCodeInfo mainMonModel = new MainMonCodeInfo();
            mainMonModel.EventID = "StockOut";
            mainMonModel.Name = "321";
            mainMonModel.CorpOrderID = Evsatra.Base.Utility.DataTypeConvert.datetime_to_timestring(model.RtnTime);
            // The global Actor is used when it is set; otherwise the return's operator name is
            // used.
            if (!string.IsNullOrEmpty(Common.SysCommon.Global.GetInstance().Actor))
            {
                mainMonModel.Actor = Common.SysCommon.Global.GetInstance().Actor;
            }
            else
            {
                mainMonModel.Actor = model.OperName;
            }
            // ActDate is the current server time at conversion, not the return time.
            mainMonModel.ActDate = Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(commonService.GetNow());
            return mainMonModel;
        }

        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_RtnInMain model)
        {
            // Reads the MonCodes stored under this return number, with quotes doubled.
            string sqlWhere = string.Format(" {0}='{1}' ", "TrdNo", (model.RtnNo ?? "").Replace("'", "''"));
            List<JXC_Trd_MonCode> list = bll.GetMonCodeList(sqlWhere, "");
            if (list != null && list.Count > 0)
            {
                List<MonCodeInfo> resultList = new List<MonCodeInfo>();
                foreach (JXC_Trd_MonCode trMon in list)
                {
                    // Rows with an empty code are skipped. Each kept code carries the return's ID
                    // number and ID type as customer identity.
                    if (!string.IsNullOrEmpty(trMon.MonCode))
                    {
                        resultList.Add(new MonCodeInfo() { Code = trMon.MonCode, CustomerID = model.IDNum, CustomerIDType = model.IDType.ToString() });
                    }
                }
                return resultList;
            }
            // Returns null when no rows were found, but an empty list when rows exist and all
            // their codes are empty.
            return null;
        }
        #endregion

        private void ucMonCode1_Delete(object sender, EventArgs e)
        {
            // Deletion runs only while lblPnlMsg is hidden and a MonCode row is selected and
            // confirmed.
            if (!lblPnlMsg.Visible)
            {
                JXC_Trd_MonCode selMon = ucMonCode1.Model;
                if (selMon != null)
                {
                    if (Evsatra.Base.Utility.CommonUtil.ShowQuestion("是否删除监管码" + selMon.MonCode + "?"))
                    {
                        List<SaleInfo> bds = new List<SaleInfo>();
                        if ((List<SaleInfo>)dgvExGoodsList.DataSource != null)
                        {
                            bds = (List<SaleInfo>)dgvExGoodsList.DataSource;
                        }
                        for (int i = 0; i < bds.Count; i++)
                        {
                            // Matches the sale row whose ID equals the code's TrdID.
                            if (selMon.TrdID.Equals(bds[i].ID))
                            {
                                // When the code covers the whole row quantity (for example SaleNum
                                // 2 and Quantity 2), dgvMonSelectDel handles it and the scan
                                // stops. Otherwise dgvMonGiftDel runs and the scan continues.
                                if (bds[i].SaleNum - selMon.Quantity == 0)
                                {
                                    dgvMonSelectDel(bds[i], selMon.MonCode);
                                    break;
                                }
                                else
                                {
                                    dgvMonGiftDel(bds[i], bds, selMon.MonCode);
                                }
                            }
                        }
                        // Totals are recalculated after a confirmed deletion, even when no sale
                        // row matched.
                        getAllPrice();
                    }
                }
            }
        }

    }
}
