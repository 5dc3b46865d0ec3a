/*
 * Handles the sale grid's quantity edits and the read-only display of a past sale.
 * ViewSaleBySaleNo finds a stored sale header, either from a query dialog or by building a full
 * sale number from a short one. It fills the member, payment and change fields, turns the stored
 * lines into SaleInfo rows for dgvExGoodsList, and sets ISNeedNewSale so the grid is treated as
 * history. NumDel and NumAdd act on the current row only while ISNeedNewSale is false. They
 * recompute SaleNum, Allprice, Integral and CommAmt, keep gift lines in step with active
 * JXC_B_PresentSet rules (NumAdd also checks batch stock first), and call getAllPrice to refresh
 * totals. Every filter string is built by concatenation, with each value passed through EscapeSql.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Base.DrugCode;
using FastReport;
using FastReport.Data;
using System.Drawing.Printing;
using Evsatra.Common.DocPrint;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SaleMain;

namespace Evsatra.Frm.AppSale
{
    public partial class frmSaleMain : CCWin.CCSkinMain
    {
        /// <summary>
        /// 转义SQL字符串值
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A null or empty value comes back unchanged, so a null concatenated between quotes
            // becomes an empty literal ''.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            // Backslashes are doubled, then single quotes are doubled, so that neither can end the
            // quoted literal. For example, O'Ne\ becomes O''Ne\\.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #region 前台商品浏览事件
            #region 单据浏览事件
              /// <summary>
        /// 根据单据流水号浏览单据
        /// </summary>
        /// <param name="SaleNo">单据流水号</param>
        private void ViewSaleBySaleNo(string SaleNo)
        {
            // Starts empty so that the "not found" message is shown when the query returns
            // nothing.
            List<JXC_Trd_SaleMain> list = new List<JXC_Trd_SaleMain>();
            // The keyword MORE, in any letter case and with surrounding spaces, opens the query
            // dialog instead of looking up a number.
            if (SaleNo.Trim().ToUpper().Equals("MORE"))
            {
                Evsatra.Common.UserDataCrl.SaleMain.frmQuerySaleMain frm = new Evsatra.Common.UserDataCrl.SaleMain.frmQuerySaleMain();
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The header the dialog returns is used directly as the only list entry, without a
                // second lookup. Its SaleNo then drives the line and code queries below.
                list.Add(frm.Model);
                SaleNo = frm.Model.SaleNo;
            }
            else
            {
                // The operator types only the trailing serial part. The prefix is the current
                // maximum sale number minus its last six characters, and the typed part is
                // left-padded with zeros to six digits. For example, MaxSaleNO "AB000123" and
                // input "45" give "AB000045". MaxSaleNO must have at least six characters or
                // Substring throws. Input longer than six characters is appended whole.
                string maxBillCode = GlobalSale.GetInstance().MaxSaleNO;
                SaleNo = maxBillCode.Substring(0, maxBillCode.Length - 6) + SaleNo.PadLeft(6, '0');
                list = bll.GetListSaleMain("SaleNo ='" + EscapeSql(SaleNo) + "'", "");

            }
            decimal allPayment = 0;
            if (list != null && list.Count > 0)
            {
                // Kept on the form so later actions on this document use the stored business
                // number.
                busiNumber = list[0].BusiNumber;   //业务单据号
                // Set before MemberClear so the clear is told this display comes from a stored
                // sale.
                isOldMember = true;
                // A MemberID above zero means the sale was made for a member, so that member's
                // details are reloaded. Otherwise the member fields are cleared.
                if (list[0].MemberID > 0)
                {
                    member = new JXC_B_Member();
                    member = bll.GetModelMember(list[0].MemberID);
                    this.txtMemberCode.Text = member.ID.ToString();
                    // Shows DiscountRate as stored and SpeDaysPriRate scaled by 100. For example,
                    // 95 and 0.9 display as "95.00%/90.00%".
                    this.txtMemberDis.Text = member.DiscountRate.ToString("f2") + "%/" + (member.SpeDaysPriRate * 100).ToString("f2") + "%";
                    this.txtMemberName.Text = member.Name;
                    this.txtMemberRemark.Text = "现有积分：" + member.CurrIntegral + " 累计积分：" + member.TotalIntegral.ToString();
                }
                else
                {
                    MemberClear(true, this.isOldMember);
                }
                // When medical insurance paid part of the sale, change is measured against the
                // personal share. For example, RevAmt 50 and PerPayAmt 30 give 20.00. Otherwise it
                // is measured against the full Payment.
                if (list[0].SBPayAmt > 0)
                {
                    lblchangeMoney.Text = (list[0].RevAmt - list[0].PerPayAmt).ToString("f2");
                }
                else
                {
                    lblchangeMoney.Text = (list[0].RevAmt - list[0].Payment).ToString("f2");
                }

                lblSaleBillNo.Text = list[0].SaleNo;
                txtPayAmt.Text = list[0].Payment.ToString("f2");
                txtPerPayAmt.Text = list[0].PerPayAmt.ToString("f2");
                // The insurance and personal-payment fields are shown only when the stored
                // insurance amount is positive. Otherwise they are hidden and the insurance text
                // is reset to 0.00.
                if (list[0].SBPayAmt > 0)
                {
                    txtYBPayAmt.Text = list[0].SBPayAmt.ToString("f2");
                    lbYBPayAmt.Visible = true;
                    txtYBPayAmt.Visible = true;
                    lbPerPayAmt.Visible = true;
                    txtPerPayAmt.Visible = true;
                }
                else
                {
                    txtYBPayAmt.Text = "0.00";

                    lbYBPayAmt.Visible = false;
                    txtYBPayAmt.Visible = false;
                    lbPerPayAmt.Visible = false;
                    txtPerPayAmt.Visible = false;
                }
                // Receivables and change are form fields that mirror the labels, using the same
                // insurance-based rule for change.
                Receivables = list[0].RevAmt;
                if (list[0].SBPayAmt > 0)
                {
                    change = list[0].RevAmt - list[0].PerPayAmt;
                }
                else
                {
                    change = list[0].RevAmt - list[0].Payment;
                }

                // The cashier label changes only when the operator record is found. If it is not
                // found, the label keeps its previous text.
                JXC_S_User user = bll.GetModelUser(list[0].OperID);
                if (user != null)
                {
                    lblCasher.Text = user.UserName;
                }
                //加载单据数据
                List<JXC_Trd_SaleList> saleList = bll.GetListSaleList("SaleNo='" + EscapeSql(SaleNo) + "'", "");
                // Supervision-code records are linked to the sale through TrdNo, which holds the
                // same full sale number.
                List<JXC_Trd_MonCode> MonCodeList = bll.GetMonCodeList("TrdNo='" + EscapeSql(SaleNo) + "'", "");
                // From here on, NumDel, NumAdd and the double-click handler all do nothing, so the
                // displayed history cannot be edited until this flag is cleared elsewhere.
                GlobalSale.GetInstance().ISNeedNewSale = true;
                List<SaleInfo> newSaleInfoList = new List<SaleInfo>();
                int num = 0;
                // Each stored line becomes one SaleInfo row. The stored Price becomes both
                // SalePrice and OldPrice, and a non-empty GiftGoodCode marks the row as a gift.
                foreach (JXC_Trd_SaleList info in saleList)
                {
                    SaleInfo newInfo = new SaleInfo();
                    newInfo.GoodCode = info.GoodCode;
                    newInfo.GoodName = info.GoodName;
                    newInfo.BatchNo = info.BatchNo;
                    newInfo.Style = info.Style;
                    newInfo.SalePrice = info.Price;
                    newInfo.SaleNum = info.Quantity;
                    newInfo.Allprice = info.Payment;
                    newInfo.Unit = info.Unit;
                    newInfo.Integral = (float)info.Integral;
                    newInfo.IsYBDrug = info.IsYBDrug;
                    newInfo.MonCode = info.MonCode;
                    newInfo.OldPrice = newInfo.SalePrice;
                    if (!string.IsNullOrEmpty(info.GiftGoodCode))
                    {
                        newInfo.IsGifts = true;
                    }
                    allPayment += (info.Price * info.Quantity);
                    newSaleInfoList.Add(newInfo);
                    num++;
                }
                // Shows the number of lines, not the total quantity. For example, three lines with
                // quantities 2, 1 and 5 display "3".
                lblSaleAllNum.Text = num.ToString();
                this.ucMonCode1.dgvMonCode.DataSource = MonCodeList;
                // The old binding is cleared before the new list is attached, so the grid rebuilds
                // its rows from the stored lines.
                this.dgvExGoodsList.DataSource = null;
                this.dgvExGoodsList.DataSource = newSaleInfoList;

                panel2.Visible = false;


                // Due and discount amounts are shown only when the amount paid differs from the
                // amount due.
                if (list[0].Payment != list[0].DueAmt)
                {
                    lblDueAmt.Text = list[0].DueAmt.ToString("f2");
                    lbFavorableAmt.Text = list[0].FavorableAmt.ToString("f2");
                    lblDueAmt.Visible = true;
                    lbFavorableAmt.Visible = true;
                    lbDue.Visible = true;
                }
                else
                {
                    lbFavorableAmt.Visible = false;
                    lbDue.Visible = false;
                    lblDueAmt.Visible = false;
                }
                // The live-sale labels are hidden and the banner is set to show that a historical
                // document is on screen.
                labPeople.Visible = false;
                labYB.Visible = false;
                label2.Visible = false;
                lbPayInfo.Visible = false;
                lblPnlMsg.Text = "历史单据";
                lblPnlMsg.Visible = true;
            }
            else
            {
                // Reached when the typed number matches no stored header.
                ShowMsg("没有找到此历史单据");
            }
        }

            #endregion
        #endregion

        #region 商品数量事件
        ///<summary>
        ///商品数量减少
        ///</summary>
        ///<param name="num">要减少的数量</param>
        private void NumDel(int num)
        {
            // Does nothing when no cell is selected or when a historical sale is displayed.
            if (dgvExGoodsList.CurrentCell != null && !GlobalSale.GetInstance().ISNeedNewSale)
            {
                SaleInfo saleInfo = dgvExGoodsList.GetModelByRow<SaleInfo>(dgvExGoodsList.CurrentRow);
                // Lines flagged with MonCode keep a fixed quantity. The warning branch at the end
                // handles them.
                if (!saleInfo.MonCode)
                {
                    JXC_Good_BaseInfo model = bll.GetModelGood(saleInfo.GoodCode);
                    int rowIndex = dgvExGoodsList.CurrentRow.Index;
                    decimal business = 0;

                    // The points-per-amount ratio is taken from the line before its amount
                    // changes, so points scale with the new amount. For example, Integral 5 on
                    // Allprice 50 gives 0.1, and a new Allprice of 30 gives 3 points. If Allprice
                    // is zero, the ratio stays 0 and points become 0.
                    if (saleInfo.Allprice != 0)
                    {
                        business = Convert.ToDecimal(saleInfo.Integral) / saleInfo.Allprice;
                    }

                    // The reduction must leave at least one unit. For example, SaleNum 3 with num
                    // 3 is rejected with a warning.
                    if (saleInfo.SaleNum <= num)
                    {
                        CommonUtil.ShowWarning("商品数量必须大于0，请重新录入");
                        return;
                    }
                    else
                    {
                        SaleInfo tmpInfo = null;
                        JXC_B_PresentSet presentModel = null;
                        int tmpInfoIndex = -1;
                        int saleNum = 0;
                        int saleNum1 = 0;
                        // Batch-selection mode and mixed-batch mode adjust related gift lines
                        // differently.
                        if (GlobalSale.GetInstance().IsSltBatchNoSale)
                        {
                            // A gift line in batch mode has only its quantity and amount reduced.
                            // Points and commission are not recomputed.
                            if (!saleInfo.IsGifts)
                            {
                                List<SaleInfo> dataSourceList = (List<SaleInfo>)dgvExGoodsList.DataSource;
                                if (dataSourceList != null && dataSourceList.Count > 0)
                                {
                                    // Scans all grid rows. saleNum1 totals the gift lines whose
                                    // parent is this good, and tmpInfo keeps the last such gift
                                    // line. saleNum totals the non-gift lines of the same good
                                    // across all batches.
                                    foreach (SaleInfo tempInfo in dataSourceList)
                                    {
                                        if (tempInfo.IsGifts && tempInfo.GiftsParentCode.Equals(saleInfo.GoodCode))
                                        {
                                            tmpInfo = tempInfo;
                                            saleNum1 += tempInfo.SaleNum;
                                        }
                                        else if (!tempInfo.IsGifts && tempInfo.GoodCode.Equals(saleInfo.GoodCode))
                                        {
                                            saleNum += tempInfo.SaleNum;
                                        }
                                    }
                                    saleInfo.SaleNum = saleInfo.SaleNum - num;
                                    saleInfo.Allprice = (Decimal)(saleInfo.SaleNum) * saleInfo.SalePrice;

                                    // Points are zeroed for a non-gift "1T" line when
                                    // IsPtpIntegral is off. Otherwise they are rescaled by the
                                    // ratio taken above.
                                    if (!GlobalSale.GetInstance().IsPtpIntegral && saleInfo.SaleType.Equals("1T") && !saleInfo.IsGifts)
                                    {
                                        saleInfo.Integral = 0;
                                    }
                                    else
                                    {
                                        saleInfo.Integral = Convert.ToSingle(business * saleInfo.Allprice);
                                    }
                                    //提成处理
                                    if (model.CommMethod != 0)
                                    {
                                        if (model.CommMethod == 1)
                                        {
                                            saleInfo.CommAmt = saleInfo.Allprice * model.CommQty;
                                        }
                                        else
                                        {
                                            saleInfo.CommAmt = (decimal)saleInfo.SaleNum * model.CommQty;
                                        }
                                    }
                                    if (tmpInfo != null)
                                    {
                                        // Looks up the gift rule for this gift and parent pair
                                        // whose start and end dates cover today. Only the first
                                        // match is used.
                                        List<JXC_B_PresentSet> presentList = bll.GetListPresent("GiftCode = '" + EscapeSql(tmpInfo.GoodCode) + "' and goodcode='" + EscapeSql(tmpInfo.GiftsParentCode) + "' and StartDate<= DATE(NOW()) and EndDated>=DATE(NOW())", "");
                                        if (presentList != null && presentList.Count > 0)
                                        {
                                            presentModel = presentList[0];
                                        }
                                        // Gifts are rebuilt only when the integer gift allowance
                                        // drops and the gifts already on the bill exceed the new
                                        // allowance. For example, with BuyQty 3 and PresentQty 1,
                                        // reducing saleNum 6 by 2 drops the allowance from 2 to 1.
                                        // With saleNum1 = 2, that triggers a rebuild. The
                                        // multiplication happens before the division.
                                        if (presentModel != null && (saleNum * presentModel.PresentQty / presentModel.BuyQty) != ((saleNum - num) * presentModel.PresentQty / presentModel.BuyQty) && saleNum1 > ((saleNum - num) * presentModel.PresentQty / presentModel.BuyQty))
                                        {//如果赠品数量大于可赠送数量时，需调劲赠品数量
                                            //后删除赠品
                                            for (int i = 0; i < dataSourceList.Count; i++)
                                            {
                                                if (dataSourceList[i].GiftsParentCode != null && dataSourceList[i].GiftsParentCode.Equals(saleInfo.GoodCode) && dataSourceList[i].IsGifts)
                                                {//赠品
                                                    dataSourceList.RemoveAt(i);
                                                    i--;
                                                }
                                                else
                                                if (dataSourceList[i].GiftsParentCode != null && saleInfo.GoodCode.Equals(dataSourceList[i].GoodCode) && saleInfo.BatchNo.Equals(dataSourceList[i].BatchNo) && !dataSourceList[i].IsGifts)
                                                {//原品
                                                    dataSourceList[i] = saleInfo;
                                                }
                                            }
                                            // The grid is rebound and totals refreshed before
                                            // gifts are re-added, so getGiftsList sees the list
                                            // without the old gift rows.
                                            dgvExGoodsList.DataSource = null;
                                            dgvExGoodsList.DataSource = dataSourceList;
                                            getAllPrice();

                                            //重新添加相关赠品
                                            List<SaleInfo> presentInfoModelList = getGiftsList(saleInfo, GlobalSale.GetInstance().ISNeedNewSale ? null : (List<SaleInfo>)dgvExGoodsList.DataSource, true);//获取相关本品对应促销赠品
                                            int gRowIndex = 0;
                                            if (presentInfoModelList.Count > 0 && presentInfoModelList != null)
                                            {
                                                foreach (SaleInfo model5 in presentInfoModelList)
                                                {
                                                    BindList(model5, ref gRowIndex);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The allowance did not shrink below the existing
                                            // gifts, so only the parent row is written back and
                                            // the gift rows stay as they are.
                                            dgvExGoodsList.UpdateRow<SaleInfo>(rowIndex, saleInfo);
                                        }
                                    }
                                    else
                                    {
                                        dgvExGoodsList.UpdateRow<SaleInfo>(rowIndex, saleInfo);
                                    }
                                }
                            }
                            else
                            {
                                saleInfo.SaleNum = saleInfo.SaleNum - num;
                                saleInfo.Allprice = (Decimal)(saleInfo.SaleNum) * saleInfo.SalePrice;
                                dgvExGoodsList.UpdateRow<SaleInfo>(rowIndex, saleInfo);
                            }
                        }
                        else
                        {
                            // In mixed-batch mode, gift rows are reduced in proportion to the
                            // units removed rather than rebuilt.
                            if (!saleInfo.IsGifts)
                            {
                                List<SaleInfo> dataSourceList = (List<SaleInfo>)dgvExGoodsList.DataSource;
                                if (dataSourceList != null && dataSourceList.Count > 0)
                                {
                                    //单品批号混合前需进行有赠送关系的判断
                                    foreach (SaleInfo tempInfo in dataSourceList)
                                    {
                                        // For each gift row under this parent with an active rule,
                                        // the gift quantity drops by (num / BuyQty) × PresentQty,
                                        // using integer division. For example, with BuyQty 2 and
                                        // PresentQty 1, num 3 removes one gift and num 1 removes
                                        // none. tmpInfo and tmpInfoIndex end up pointing at the
                                        // last matching gift row.
                                        if (tempInfo.IsGifts && tempInfo.GiftsParentCode.Equals(saleInfo.GoodCode))
                                        {
                                            tmpInfo = tempInfo;
                                            tmpInfoIndex = dataSourceList.IndexOf(tmpInfo);
                                            List<JXC_B_PresentSet> presentList = bll.GetListPresent("GiftCode = '" + EscapeSql(tempInfo.GoodCode) + "' and goodcode='" + EscapeSql(tempInfo.GiftsParentCode) + "' and StartDate<= DATE(NOW()) and EndDated>=DATE(NOW())", "");
                                            if (presentList != null && presentList.Count > 0)
                                            {
                                                presentModel = presentList[0];
                                                int giftNum = (num / presentModel.BuyQty) * presentModel.PresentQty;
                                                tmpInfo.SaleNum -= giftNum;
                                                tmpInfoIndex = dataSourceList.IndexOf(tmpInfo);
                                            }
                                        }
                                    }
                                }
                                // The parent row is updated the same way as in batch mode:
                                // quantity, amount, points, then commission.
                                saleInfo.SaleNum = saleInfo.SaleNum - num;
                                saleInfo.Allprice = (Decimal)(saleInfo.SaleNum) * saleInfo.SalePrice;

                                if (!GlobalSale.GetInstance().IsPtpIntegral && saleInfo.SaleType.Equals("1T") && !saleInfo.IsGifts)
                                {
                                    saleInfo.Integral = 0;
                                }
                                else
                                {
                                    saleInfo.Integral = Convert.ToSingle(business * saleInfo.Allprice);
                                }
                                //提成处理
                                if (model.CommMethod != 0)
                                {
                                    if (model.CommMethod == 1)
                                    {
                                        saleInfo.CommAmt = saleInfo.Allprice * model.CommQty;
                                    }
                                    else
                                    {
                                        saleInfo.CommAmt = (decimal)saleInfo.SaleNum * model.CommQty;
                                    }
                                }
                                // The parent row is written first, then the tracked gift row. That
                                // gift row is removed when its quantity reaches zero or below, and
                                // updated otherwise.
                                dgvExGoodsList.UpdateRow<SaleInfo>(dgvExGoodsList.CurrentRow.Index, saleInfo);
                                if (tmpInfo != null)
                                {
                                    if (tmpInfo.SaleNum <= 0)
                                    {
                                        dgvExGoodsList.RemoveRow<SaleInfo>(tmpInfoIndex);
                                    }
                                    else
                                    {
                                        dgvExGoodsList.UpdateRow<SaleInfo>(tmpInfoIndex, tmpInfo);
                                    }
                                }
                            }
                            else
                            {
                                saleInfo.SaleNum = saleInfo.SaleNum - num;
                                saleInfo.Allprice = (Decimal)(saleInfo.SaleNum) * saleInfo.SalePrice;
                                dgvExGoodsList.UpdateRow<SaleInfo>(rowIndex, saleInfo);
                            }
                        }
                        // Reselects the edited row by its original index and moves the current
                        // cell to its first column, so further key-driven changes apply to the
                        // same line.
                        this.dgvExGoodsList.Rows[rowIndex].Selected = true;
                        this.dgvExGoodsList.CurrentCell = dgvExGoodsList.Rows[rowIndex].Cells[0];
                        //更新显示
                        getAllPrice();
                    }
                }
                else
                {
                    // Focus returns to the goods input so the operator can go on scanning.
                    CommonUtil.ShowWarning("监管码商品不能修改数量！");
                    CommonUtil.SetControlFocus(txtGoodsValue);
                }
            }
        }

        /// <summary>
        /// 商品数量增加
        /// </summary>
        /// <param name="num">要增加的数量</param>
        private void NumAdd(int num)
        {
            // Same guard as NumDel: there must be a selection, and a historical sale must not be
            // displayed.
            if (dgvExGoodsList.CurrentCell != null && !GlobalSale.GetInstance().ISNeedNewSale)
            {
                SaleInfo saleInfo = dgvExGoodsList.GetModelByRow<SaleInfo>(dgvExGoodsList.CurrentRow);
                if (!saleInfo.MonCode)
                {
                    JXC_Good_BaseInfo model = bll.GetModelGood(saleInfo.GoodCode);
                    // All these counters include the current row, so the checks below compare
                    // existing quantity plus num against stock or allowance.
                    int wholeQty = 0;//该商品整售状态的已选数量
                    int retailQty = 0;//该商品同一零售状态的已选数量
                    int retailBatchQty = 0;//该商品零售状态同一批次的已选数量
                    int wholeBatchQty = 0;//该商品整售状态同一批次的已选数量
                    int parentQty = 0;//母品已选数量
                    int giftQty = 0;//赠品与母品关系已选数量
                    decimal business = 0;
                    // Same points ratio as in NumDel, taken before the amount grows.
                    if (saleInfo.Allprice != 0)
                    {
                        business = Convert.ToDecimal(saleInfo.Integral) / saleInfo.Allprice;
                    }
                    List<SaleInfo> dataSourceList = (List<SaleInfo>)dgvExGoodsList.DataSource;
                    if (dataSourceList != null && dataSourceList.Count > 0)
                    {
                        foreach (SaleInfo tempInfo in dataSourceList)
                        {
                            if (tempInfo.GoodCode.Equals(saleInfo.GoodCode))
                            {
                                if (tempInfo.SaleRetail)
                                {
                                    retailQty += tempInfo.SaleNum;
                                    if (tempInfo.BatchNo.Equals(saleInfo.BatchNo))
                                    {
                                        retailBatchQty += tempInfo.SaleNum;
                                    }
                                }
                                else
                                {
                                    wholeQty += tempInfo.SaleNum;
                                    if (tempInfo.BatchNo.Equals(saleInfo.BatchNo))
                                    {
                                        wholeBatchQty += tempInfo.SaleNum;
                                    }
                                }
                            }
                            // parentQty counts the non-gift lines of this gift's parent product,
                            // and giftQty counts the gift lines of this gift under the same parent. Both
                            // are used by the gift allowance check.
                            if (saleInfo.GiftsParentCode != null && tempInfo.GoodCode.Equals(saleInfo.GiftsParentCode) && !tempInfo.IsGifts)
                            {
                                parentQty += tempInfo.SaleNum;
                            }
                            if (saleInfo.GiftsParentCode != null && tempInfo.GiftsParentCode != null && tempInfo.IsGifts && tempInfo.GoodCode.Equals(saleInfo.GoodCode) && tempInfo.GiftsParentCode.Equals(saleInfo.GiftsParentCode))
                            {
                                giftQty += tempInfo.SaleNum;
                            }
                        }
                    }
                    // LmtQty 0 means no limit. The whole-sale total of this good plus num is
                    // checked on every line type, including retail and gift lines. For example,
                    // LmtQty 5, wholeQty 4 and num 2 give 6, which triggers the warning.
                    if (wholeQty + num > saleInfo.LmtQty && saleInfo.LmtQty != 0)
                    {
                        CommonUtil.ShowWarning("超出限购数量（" + saleInfo.LmtQty + "）,请减少数量!!");
                    }
                    else
                    {
                        if (saleInfo.IsGifts)
                        {
                            // In batch mode, the first active batch row for this code and batch
                            // (earliest UsefulDate) is checked. If there is no such row, the
                            // method returns without a message. Retail lines are checked against
                            // RetailsStkQty and whole lines against StkQty.
                            if (GlobalSale.GetInstance().IsSltBatchNoSale)
                            {
                                String where = " GoodCode = '" + EscapeSql(saleInfo.GoodCode) + "' and BatchNo = '" + EscapeSql(saleInfo.BatchNo) + "' and Status=1";
                                List<JXC_Good_Batch> batchList = bll.GetListBatch(where, "UsefulDate asc");
                                if (batchList == null || batchList.Count < 1)
                                {
                                    return;
                                }
                                JXC_Good_Batch batchModel = batchList[0];
                                if (saleInfo.SaleRetail)
                                {
                                    if (num + retailBatchQty > batchModel.RetailsStkQty)
                                    {
                                        CommonUtil.ShowWarning("仓库此批号的拆零库存不足,请减少数量!!");
                                        return;
                                    }
                                }
                                else if (batchModel.StkQty < wholeBatchQty + num)
                                {
                                    CommonUtil.ShowWarning("仓库此批号的库存不足,请减少数量!!");
                                    return;
                                }
                            }
                            // The gift allowance is (parentQty / BuyQty) × PresentQty with integer
                            // division, and it must cover giftQty + num. For example, parentQty 7,
                            // BuyQty 3 and PresentQty 1 allow 2 gifts. With giftQty 2 and num 1,
                            // the warning shows 0 remaining.
                            List<JXC_B_PresentSet> presentList = bll.GetListPresent("GiftCode = '" + EscapeSql(saleInfo.GoodCode) + "' and goodcode='" + EscapeSql(saleInfo.GiftsParentCode) + "' and StartDate<= DATE(NOW()) and EndDated>=DATE(NOW())", "");
                            if (presentList != null && presentList.Count > 0)
                            {
                                JXC_B_PresentSet presentModel = presentList[0];
                                if ((parentQty / presentModel.BuyQty) * presentModel.PresentQty < (num + giftQty))
                                {
                                    CommonUtil.ShowWarning("赠送数量过多(可赠送数量[" + ((parentQty / presentModel.BuyQty) * presentModel.PresentQty - giftQty) + "]),请减少数量!!");
                                    return;
                                }
                                // The gift quantity grows only when an active rule exists. Without
                                // one, the row is written back unchanged. Gift points and
                                // commission are not recomputed.
                                saleInfo.SaleNum = saleInfo.SaleNum + num;
                                saleInfo.Allprice = (Decimal)(saleInfo.SaleNum) * saleInfo.SalePrice;
                            }
                        }
                        else
                        {
                            // Non-gift lines in batch mode are checked against the selected
                            // batch's stock before the quantity grows.
                            if (GlobalSale.GetInstance().IsSltBatchNoSale)
                            {
                                String where = " GoodCode = '" + EscapeSql(saleInfo.GoodCode) + "' and BatchNo = '" + EscapeSql(saleInfo.BatchNo) + "' and Status=1";
                                List<JXC_Good_Batch> batchList = bll.GetListBatch(where, "UsefulDate asc");
                                JXC_Good_Batch batchModel;
                                if (batchList == null || batchList.Count < 1)
                                {
                                    return;
                                }
                                batchModel = batchList[0];
                                if (saleInfo.SaleRetail)
                                {
                                    if (num + retailBatchQty > batchModel.RetailsStkQty)
                                    {
                                        CommonUtil.ShowWarning("仓库此批号的拆零库存不足,请减少数量!!");
                                        return;
                                    }
                                    saleInfo.SaleNum = saleInfo.SaleNum + num;

                                }
                                else
                                {
                                    if (batchModel.StkQty < wholeBatchQty + num)
                                    {
                                        CommonUtil.ShowWarning("仓库此批号的库存不足,请减少数量!!");
                                        return;
                                    }
                                    // This second limit check compares LmtQty with the increment
                                    // alone, on top of the whole-sale total checked earlier.
                                    if (saleInfo.LmtQty != 0 && saleInfo.LmtQty < num)
                                    {
                                        CommonUtil.ShowWarning("超出限购数量（" + saleInfo.LmtQty + "）,请减少数量!!");
                                        return;
                                    }
                                    saleInfo.SaleNum = saleInfo.SaleNum + num;
                                }
                            }
                            else
                            {
                                // In mixed-batch mode, stock is summed over every active batch of
                                // the good. For example, retail stocks of 4 and 6 give 10, so
                                // retailBatchQty 8 plus num 3 is rejected.
                                string where = " GoodCode = '" + EscapeSql(saleInfo.GoodCode) + "' and Status=1";
                                List<JXC_Good_Batch> batchList = bll.GetListBatch(where, "UsefulDate asc");
                                if (batchList == null || batchList.Count < 1)
                                {
                                    return;
                                }
                                if (saleInfo.SaleRetail)
                                {
                                    int sumRetailsStkQty = 0;
                                    foreach (JXC_Good_Batch batchModel in batchList)
                                    {
                                        sumRetailsStkQty += batchModel.RetailsStkQty;
                                    }
                                    if (num + retailBatchQty > sumRetailsStkQty)
                                    {
                                        CommonUtil.ShowWarning("仓库拆零库存不足,请减少数量!!");
                                        return;
                                    }
                                    saleInfo.SaleNum = saleInfo.SaleNum + num;
                                }
                                else
                                {
                                    int sumStkQty = 0;
                                    foreach (JXC_Good_Batch batchModel in batchList)
                                    {
                                        sumStkQty += batchModel.StkQty;
                                    }
                                    if (sumStkQty < wholeBatchQty + num)
                                    {
                                        CommonUtil.ShowWarning("仓库整库存不足,请减少数量!!");
                                        return;
                                    }
                                    if (saleInfo.LmtQty != 0 && saleInfo.LmtQty < num)
                                    {
                                        CommonUtil.ShowWarning("超出限购数量（" + saleInfo.LmtQty + "）,请减少数量!!");
                                        return;
                                    }
                                    saleInfo.SaleNum = saleInfo.SaleNum + num;
                                }
                            }
                            // Amount, points and commission are recomputed with the same rules as
                            // in NumDel.
                            saleInfo.Allprice = (Decimal)(saleInfo.SaleNum) * saleInfo.SalePrice;

                            if (!GlobalSale.GetInstance().IsPtpIntegral && saleInfo.SaleType.Equals("1T") && !saleInfo.IsGifts)
                            {
                                saleInfo.Integral = 0;
                            }
                            else
                            {
                                saleInfo.Integral = Convert.ToSingle(business * saleInfo.Allprice);
                            }
                            //提成处理
                            if (model.CommMethod != 0)
                            {
                                if (model.CommMethod == 1)
                                {
                                    saleInfo.CommAmt = saleInfo.Allprice * model.CommQty;
                                }
                                else
                                {
                                    saleInfo.CommAmt = (decimal)saleInfo.SaleNum * model.CommQty;
                                }
                            }
                        }
                        // The row is written back through the grid helper, then getAllPrice
                        // refreshes the totals.
                        dgvExGoodsList.UpdateRow<SaleInfo>(dgvExGoodsList.CurrentRow.Index, saleInfo);
                        //更新显示
                        getAllPrice();
                    }
                }
                else
                {
                    // Supervision-code lines keep a fixed quantity. Focus goes back to the goods
                    // input.
                    CommonUtil.ShowWarning("监管码商品不能修改数量！");
                    CommonUtil.SetControlFocus(txtGoodsValue);
                }
            }
        }
        #endregion
        /// <summary>
        /// A double-click on a data row opens ChangeSaleInfo, but only during a live sale. The
        /// header row (index -1) and displayed historical sales are ignored.
        /// </summary>
        private void dgvExGoodsList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (this.dgvExGoodsList.CurrentCell != null && !GlobalSale.GetInstance().ISNeedNewSale)
                {
                    ChangeSaleInfo();
                }
            }
        }

    }
}
