/*
 * Removes lines from the sale grid (dgvExGoodsList) and keeps the data tied to them consistent:
 * the listMon entries, linked to a row when their TrdID equals the row's ID, and the gift rows
 * whose GiftsParentCode matches the removed good. For a removed non-retail, non-gift line, the
 * code totals the quantity of that good and fetches the present rule that applies today through
 * bll.GetListPresent. It then compares the gifts owed before the removal (fnum) with those owed
 * after it (lnum), and where they differ it drops or trims the gift rows and rebuilds them through
 * getGiftsList and BindList. After each change both grids are rebound, getAllPrice recomputes the
 * totals, and an empty grid leads to dgvDelAll, which resets the form through frmclear and
 * MemberClear. The same file also stamps the bill date for a new sale and opens the multi-currency
 * payment dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CCWin;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Frm.AppSale.MultiCurrency;

namespace Evsatra.Frm.AppSale
{
    public partial class frmSaleMain : CCSkinMain
    {
        /// <summary>
        /// dgv里面选择我取消对应的行数
        /// </summary>
        private void dgvSelectDel()
        {
            try
            {
                // Nothing is removed while the global sale state asks for a new sale; with no
                // current cell the method also does nothing.
                if (!GlobalSale.GetInstance().ISNeedNewSale)
                {
                    if (this.dgvExGoodsList.CurrentCell != null)
                    {
                        // The model is read before the row is removed, because once RemoveRow runs
                        // the same index points at the next row.
                        SaleInfo sale = this.dgvExGoodsList.GetModelByRowIndex<SaleInfo>(this.dgvExGoodsList.CurrentCell.RowIndex);
                        this.dgvExGoodsList.RemoveRow<SaleInfo>(this.dgvExGoodsList.CurrentCell.RowIndex);
                        // For a row with the MonCode flag set, every listMon entry whose TrdID
                        // equals the row's ID goes, not just one; the i-- after RemoveAt keeps the
                        // loop from skipping the entry that shifts into the freed slot.
                        if (sale.MonCode)
                        {
                            for (int i = 0; i < listMon.Count; i++)
                            {
                                if (listMon[i].TrdID.Equals(sale.ID))
                                {
                                    this.listMon.RemoveAt(i);
                                    i--;
                                }
                            }
                            // Setting the source to null first makes the code grid bind the same
                            // listMon instance again, so the removed entries disappear from view.
                            this.ucMonCode1.dgvMonCode.DataSource = null;
                            this.ucMonCode1.dgvMonCode.DataSource = this.listMon;
                        }

                        // The casts in this file assume the grid is bound to a List<SaleInfo>; any
                        // other source type throws InvalidCastException, which the catch block
                        // logs.
                        List<SaleInfo> saleList = (List<SaleInfo>)this.dgvExGoodsList.DataSource;
                        // Retail lines skip the gift handling and only refresh totals in the else
                        // branch. For a gift row nothing below runs.
                        if (!sale.SaleRetail)
                        {
                            if (!sale.IsGifts)
                            {
                                #region[if]

                                SaleInfo giftsSale = null;
                                // num starts at the removed row's quantity and adds every
                                // non-gift, non-retail row of the same GoodCode still in saleList.
                                // The loop also keeps the last gift row hung on that good as
                                // giftsSale.
                                int num = sale.SaleNum;
                                JXC_B_PresentSet present = null;
                                foreach (SaleInfo si in saleList)
                                {
                                    if (si.GoodCode.Equals(sale.GoodCode) && !si.IsGifts && !si.SaleRetail)
                                    {
                                        num += si.SaleNum;
                                    }
                                    else if ((si.IsGifts) && si.GiftsParentCode.Equals(sale.GoodCode))
                                    {
                                        giftsSale = si;
                                    }
                                }

                                // Without a gift row for this good there is nothing to rebalance,
                                // and only the totals are refreshed below.
                                if (giftsSale != null)
                                {
                                    #region [if]

                                    // When num equals the removed quantity, no other purchase of
                                    // this good remains, so the else branch drops all of its gifts
                                    // without consulting the present rule.
                                    if (sale.SaleNum != num)
                                    {
                                        // Looks for a present rule that matches both the gift code
                                        // and the parent good code and whose StartDate to EndDated
                                        // range covers today. Both codes pass through SqlLiteral
                                        // before they are put into the filter text, and only the
                                        // first rule returned is used.
                                        List<JXC_B_PresentSet> gifts = bll.GetListPresent("GiftCode = '" + SqlLiteral(giftsSale.GoodCode) + "' and goodcode='" + SqlLiteral(giftsSale.GiftsParentCode) + "' and StartDate<= DATE(NOW()) and EndDated>=DATE(NOW())", "");

                                        if (gifts != null && gifts.Count > 0)
                                        {
                                            present = gifts[0];
                                        }

                                        // Without a matching rule the sale cannot be rebalanced,
                                        // so the user is warned and the whole sale is cleared.
                                        if (present == null)
                                        {
                                            CommonUtil.ShowWarning("不存在相应的赠品信息！");
                                            this.dgvDelAll();
                                            return;
                                        }
                                        // Integer division truncates, so gifts come in whole steps
                                        // of BuyQty. With BuyQty 3, PresentQty 1, num 7 and a
                                        // removed quantity of 2, fnum is 7/3*1 = 2 and lnum is
                                        // 5/3*1 = 1, so the gifts are rebuilt. Removing only 1
                                        // gives lnum 6/3 = 2, equal to fnum, and nothing changes.
                                        // A BuyQty of zero throws DivideByZeroException, which the
                                        // catch block logs.
                                        int fnum = num / present.BuyQty * present.PresentQty;
                                        int lnum = (num - sale.SaleNum) / present.BuyQty * present.PresentQty;

                                        if (fnum != lnum)
                                        {
                                            #region[删赠品]
                                            // Every gift row of this good is removed, together
                                            // with its listMon entries. The outer i-- and the
                                            // inner j-- compensate for RemoveAt shifting later
                                            // items down.
                                            for (int i = 0; i < saleList.Count; i++)
                                            {
                                                if (saleList[i].GiftsParentCode != null)
                                                {
                                                    if (saleList[i].GiftsParentCode.Equals(sale.GoodCode) && saleList[i].IsGifts)
                                                    {
                                                        for (int j = 0; j < this.listMon.Count; j++)
                                                        {
                                                            if (this.listMon[j].TrdID.Equals(saleList[i].ID))
                                                            {
                                                                this.listMon.RemoveAt(j);
                                                                j--;
                                                            }
                                                        }
                                                        saleList.RemoveAt(i);
                                                        i--;
                                                    }
                                                }
                                            }

                                            this.dgvExGoodsList.DataSource = null;
                                            this.dgvExGoodsList.DataSource = saleList;
                                            // The code grid gets a ToList copy of listMon, so
                                            // later changes to listMon do not reach the grid until
                                            // it is rebound.
                                            this.ucMonCode1.dgvMonCode.DataSource = this.listMon.ToList<JXC_Trd_MonCode>();
                                            // Totals are refreshed before the gifts are
                                            // recomputed, so getGiftsList and BindList start from
                                            // the trimmed list.
                                            this.getAllPrice();

                                            // Because ISNeedNewSale was false at the top, this
                                            // passes the rebound list unless the flag changed in
                                            // between; the final true is handed to getGiftsList
                                            // unchanged.
                                            List<SaleInfo> giftsList = getGiftsList(sale, GlobalSale.GetInstance().ISNeedNewSale ? null : (List<SaleInfo>)this.dgvExGoodsList.DataSource, true);

                                            // index is shared by reference across the BindList
                                            // calls, so each call can advance the position that
                                            // the next one uses.
                                            int index = 0;

                                            if (giftsList.Count > 0)
                                            {
                                                foreach (SaleInfo s in giftsList)
                                                {
                                                    this.BindList(s, ref index);
                                                }
                                            }
                                            #endregion
                                        }
                                    }
                                    else
                                    {
                                        // This path clears every gift of the good along with its
                                        // listMon entries, because no qualifying purchase of it
                                        // remains.
                                        for (int i = 0; i < saleList.Count; i++)
                                        {
                                            if (saleList[i].IsGifts)
                                            {
                                                if (saleList[i].GiftsParentCode.Equals(sale.GoodCode))
                                                {
                                                    if (saleList[i].IsGifts)
                                                    {
                                                        for (int j = 0; j < this.listMon.Count; j++)
                                                        {
                                                            if (this.listMon[j].TrdID.Equals(saleList[i].ID))
                                                            {
                                                                this.listMon.RemoveAt(j);
                                                                j--;
                                                            }
                                                        }
                                                        saleList.RemoveAt(i);
                                                        i--;
                                                    }
                                                }
                                            }
                                        }

                                        this.dgvExGoodsList.DataSource = null;
                                        this.dgvExGoodsList.DataSource = saleList;
                                        this.ucMonCode1.dgvMonCode.DataSource = this.listMon.ToList<JXC_Trd_MonCode>();
                                        this.getAllPrice();
                                    }
                                    #endregion
                                }
                                // Totals are recomputed once more on every non-retail, non-gift
                                // path, and an empty grid resets the whole sale.
                                this.getAllPrice();
                                if (this.dgvExGoodsList.RowCount == 0)
                                {
                                    this.dgvDelAll();
                                }
                                #endregion
                            }
                        }
                        else
                        {
                            this.getAllPrice();
                            if (this.dgvExGoodsList.RowCount == 0)
                            {
                                this.dgvDelAll();
                            }

                        }

                    }
                }
            }
            catch (Exception e)
            {
                // Any exception from the steps above is logged under this method's name and not
                // rethrown, so the grid may be left partly updated.
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "dgvSelectDel", e, false);
            }
        }

        /// <summary>
        /// Removes the row whose ID matches sale.ID along with one listMon entry, the one whose
        /// TrdID and MonCode match the row and goodsValue. Gifts are then rebalanced and, where
        /// enough untracked gift quantity exists, trimmed rather than wholly dropped.
        /// </summary>
        private void dgvMonSelectDel(SaleInfo sale, string goodsValue)
        {
            try
            {

                if (!GlobalSale.GetInstance().ISNeedNewSale)
                {
                    List<SaleInfo> list = (List<SaleInfo>)this.dgvExGoodsList.DataSource;
                    // Only the first row with a matching ID is removed. The grid is then bound to
                    // a ToList copy, while the edits below keep working on the original list until
                    // it is rebound.
                    for (int k = 0; k < list.Count; k++)
                    {
                        if (list[k].ID.Equals(sale.ID))
                        {
                            list.RemoveAt(k);
                            this.dgvExGoodsList.DataSource = list.ToList<SaleInfo>();
                            if (sale.MonCode)
                            {
                                // Unlike dgvSelectDel, this loop stops after the first entry that
                                // matches both the row and the scanned code value, so other codes
                                // of the same row stay.
                                for (int i = 0; i < listMon.Count; i++)
                                {
                                    if (listMon[i].TrdID.Equals(sale.ID)
                                        && listMon[i].MonCode.Equals(goodsValue))
                                    {
                                        this.listMon.RemoveAt(i);
                                        break;
                                    }
                                }

                                this.ucMonCode1.dgvMonCode.DataSource = null;
                                this.ucMonCode1.dgvMonCode.DataSource = this.listMon;
                            }
                            break;
                        }
                    }
                    if (!sale.SaleRetail)
                    {

                        if (!sale.IsGifts)
                        {
                            #region[if]

                            SaleInfo giftsSale = null;
                            // The row has already left list, so num is the removed quantity plus
                            // the quantity of the same good still present, and each line is
                            // counted once.
                            int num = sale.SaleNum;
                            JXC_B_PresentSet present = null;
                            foreach (SaleInfo si in list)
                            {
                                if (si.GoodCode.Equals(sale.GoodCode) && !si.IsGifts && !si.SaleRetail)
                                {
                                    num += si.SaleNum;
                                }
                                else if ((si.IsGifts) && si.GiftsParentCode.Equals(sale.GoodCode))
                                {
                                    giftsSale = si;
                                }
                            }

                            if (giftsSale != null)
                            {
                                #region [if]

                                if (sale.SaleNum != num)
                                {
                                    List<JXC_B_PresentSet> gifts = bll.GetListPresent("GiftCode = '" + SqlLiteral(giftsSale.GoodCode) + "' and goodcode='" + SqlLiteral(giftsSale.GiftsParentCode) + "' and StartDate<= DATE(NOW()) and EndDated>=DATE(NOW())", "");

                                    if (gifts != null && gifts.Count > 0)
                                    {
                                        present = gifts[0];
                                    }

                                    if (present == null)
                                    {
                                        CommonUtil.ShowWarning("不存在相应的赠品信息！");
                                        this.dgvDelAll();
                                        return;
                                    }

                                    // Same gift arithmetic as in dgvSelectDel: fnum is what the
                                    // full quantity earns and lnum what is left after the removal.
                                    // catchNum below is the number of gift units that must go.
                                    int fnum = num / present.BuyQty * present.PresentQty;
                                    int lnum = (num - sale.SaleNum) / present.BuyQty * present.PresentQty;

                                    if (fnum != lnum)
                                    {
                                        #region[删赠品]

                                        int index = 0;
                                        // catchNum is how many gift units the removal costs; with
                                        // fnum 2 and lnum 1 it is 1.
                                        int catchNum = fnum - lnum;

                                        // index here sums the quantity of this good's gift rows
                                        // that carry no MonCode flag, so it can be checked whether
                                        // those rows alone can absorb catchNum.
                                        for (int k = 0; k < list.Count; k++)
                                        {
                                            if (list[k].GiftsParentCode != null )
                                            {
                                                if (list[k].GiftsParentCode.Equals(sale.GoodCode) && list[k].IsGifts && !list[k].MonCode)
                                                {
                                                    index += list[k].SaleNum;
                                                }
                                            }
                                        }

                                        // Trims the untracked gift rows from the top. With
                                        // catchNum 3 and gift rows of 2 and 5, the first row is
                                        // removed and catchNum drops to 1; the second falls to 4,
                                        // and its Allprice is cut by SalePrice times 1. A row
                                        // exactly equal to what is left is removed, and the loop
                                        // stops after the first row that covers the rest.
                                        if (index >= catchNum)
                                        {
                                            #region[catchNum小于等于0]
                                            for (int k = 0; k < list.Count; k++)
                                            {
                                                if (list[k].GiftsParentCode != null)
                                                {
                                                    if (list[k].GiftsParentCode.Equals(sale.GoodCode) && list[k].IsGifts && !list[k].MonCode)
                                                    {
                                                        if (list[k].SaleNum >= catchNum)
                                                        {
                                                            if (list[k].SaleNum == catchNum)
                                                            {
                                                                list.RemoveAt(k);
                                                            }
                                                            else
                                                            {
                                                                list[k].SaleNum = list[k].SaleNum - catchNum;
                                                                // Allprice is reduced by the unit SalePrice times
                                                                // the units taken, so it stays in step with the
                                                                // lowered SaleNum.
                                                                list[k].Allprice = list[k].Allprice - list[k].SalePrice * (decimal)catchNum;
                                                            }
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            catchNum = catchNum - list[k].SaleNum;
                                                            list.RemoveAt(k);
                                                            k--;
                                                        }
                                                    }
                                                }
                                            }
                                            #endregion
                                        }
                                        else
                                        {
                                            #region[catchNum大于0]
                                            // Not enough untracked gift quantity exists, so every
                                            // gift row of the good is removed, flagged or not,
                                            // together with its listMon entries.
                                            for (int k = 0; k < list.Count; k++)
                                            {
                                                if (list[k].GiftsParentCode != null)
                                                {
                                                    if (list[k].GiftsParentCode.Equals(sale.GoodCode) && list[k].IsGifts)
                                                    {
                                                        for (int i = 0; i < this.listMon.Count; i++)
                                                        {
                                                            if (this.listMon[i].TrdID.Equals(list[k].ID))
                                                            {
                                                                this.listMon.RemoveAt(i);
                                                                i--;
                                                            }
                                                        }
                                                        list.RemoveAt(k);
                                                        k--;
                                                    }

                                                }
                                            }
                                            #endregion
                                        }

                                        
                                        this.dgvExGoodsList.DataSource = null;
                                        this.dgvExGoodsList.DataSource = list;
                                        this.ucMonCode1.dgvMonCode.DataSource = this.listMon.ToList<JXC_Trd_MonCode>();
                                        this.getAllPrice();
                                        // Both branches rebind the grids and then ask getGiftsList
                                        // for the gifts still owed, adding each one through
                                        // BindList with a shared order counter.
                                        List<SaleInfo> giftsList = getGiftsList(sale, GlobalSale.GetInstance().ISNeedNewSale ? null : (List<SaleInfo>)this.dgvExGoodsList.DataSource,true);

                                        int ord = 0;

                                        if (giftsList.Count > 0)
                                        {
                                            foreach (SaleInfo s in giftsList)
                                            {
                                                this.BindList(s, ref ord);
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                else
                                {
                                    // With no other purchase of this good left, all its gift rows
                                    // and their codes go.
                                    for (int i = 0; i < list.Count; i++)
                                    {
                                        if (list[i].IsGifts)
                                        {
                                            if (list[i].GiftsParentCode.Equals(sale.GoodCode))
                                            {
                                                if (list[i].IsGifts)
                                                {
                                                    for (int j = 0; j < this.listMon.Count; j++)
                                                    {
                                                        if (this.listMon[j].TrdID.Equals(list[i].ID))
                                                        {
                                                            this.listMon.RemoveAt(j);
                                                            j--;
                                                        }
                                                    }
                                                    list.RemoveAt(i);
                                                    i--;
                                                }
                                            }
                                        }
                                    }

                                    this.dgvExGoodsList.DataSource = null;
                                    this.dgvExGoodsList.DataSource = list;
                                    this.ucMonCode1.dgvMonCode.DataSource = this.listMon.ToList<JXC_Trd_MonCode>();
                                    this.getAllPrice();
                                }
                                #endregion
                            }
                            #endregion
                        }
                        // After the gift handling the totals are always refreshed, and an empty
                        // grid resets the sale.
                        this.getAllPrice();
                        if (this.dgvExGoodsList.RowCount == 0)
                        {
                            this.dgvDelAll();
                        }
                    }
                    else
                    {
                        this.getAllPrice();
                        if (this.dgvExGoodsList.RowCount == 0)
                        {
                            this.dgvDelAll();
                        }

                    }

                }
            }

            catch (Exception e)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "dgvMonSelectDel", e, false);
            }
        }
        /// <summary>
        /// 贵重药品点击dgv赠品删除按钮
        /// </summary>
        /// <param name="sale">单行</param>
        /// <param name="saleList">dgv数据源</param>
        private void dgvMonGiftDel(SaleInfo sale, List<SaleInfo> saleList, string goodsValue)
        {
            // Unlike the other two removals, this one does not check ISNeedNewSale and does not
            // delete the row. The row's SaleNum and Allprice are cut by the quantity recorded on
            // the removed code entry.
            try
            {
                // monCode keeps the last listMon entry removed below; when nothing matches, it
                // stays this new object, and the later TrdID and MonCode checks on it decide
                // whether the row is reduced.
                JXC_Trd_MonCode monCode = new JXC_Trd_MonCode();
                if (sale.MonCode)
                {
                    // Removes each listMon entry whose TrdID matches the row and whose MonCode
                    // equals goodsValue, walking back one index after each removal.
                    for (int i = 0; i < listMon.Count; i++)
                    {
                        if (listMon[i].TrdID.Equals(sale.ID)
                                        && listMon[i].MonCode.Equals(goodsValue))
                        {
                            monCode = listMon[i];
                            this.listMon.RemoveAt(i);
                            i--;
                        }
                    }

                    this.ucMonCode1.dgvMonCode.DataSource = null;
                    this.ucMonCode1.dgvMonCode.DataSource = this.listMon;
                }
                if (!sale.SaleRetail)
                {
                    if (!sale.IsGifts)
                    {
                        #region [if]

                        SaleInfo giftsSale = null;
                        int num = sale.SaleNum;
                        JXC_B_PresentSet present = null;

                        // The row itself is still in saleList, so rows with its ID are skipped.
                        // This keeps num at the row's quantity plus the other lines of the same
                        // good.
                        foreach (SaleInfo si in saleList)
                        {
                            if (si.GoodCode.Equals(sale.GoodCode) && !si.IsGifts && !si.SaleRetail)
                            {
                                if (!si.ID.Equals(sale.ID))
                                {
                                    num += si.SaleNum;
                                }
                            }
                            else if ((si.IsGifts) && si.GiftsParentCode.Equals(sale.GoodCode))
                            {
                                giftsSale = si;
                            }
                        }

                        if (giftsSale != null)
                        {
                            #region[取赠品]
                            List<JXC_B_PresentSet> gifts = bll.GetListPresent("GiftCode = '" + SqlLiteral(giftsSale.GoodCode) + "' and goodcode='" + SqlLiteral(giftsSale.GiftsParentCode) + "' and StartDate<= DATE(NOW()) and EndDated>=DATE(NOW())", "");

                            if (gifts != null && gifts.Count > 0)
                            {
                                present = gifts[0];
                            }

                            if (present == null)
                            {
                                CommonUtil.ShowWarning("不存在相应的赠品信息！");
                                this.dgvDelAll();
                                return;
                            }

                            // lnum subtracts only the removed code's Quantity, not the whole row.
                            // With BuyQty 3, PresentQty 1, num 7 and a code quantity of 2, fnum 2
                            // and lnum 1 differ and the gifts are rebuilt.
                            int fnum = num / present.BuyQty * present.PresentQty;
                            int lnum = (num - monCode.Quantity) / present.BuyQty * present.PresentQty;


                            if (fnum != lnum)
                            {
                                // In one pass this drops every gift row of the good with its codes
                                // and reduces the row by the code's quantity. The else-if only
                                // runs for rows that are not such gift rows.
                                for (int i = 0; i < saleList.Count; i++)
                                {
                                    if (saleList[i].GiftsParentCode != null
                                        && saleList[i].GiftsParentCode.Equals(sale.GoodCode) && saleList[i].IsGifts)
                                    {
                                        for (int j = 0; j < this.listMon.Count; j++)
                                        {
                                            if (this.listMon[j].TrdID.Equals(saleList[i].ID))
                                            {
                                                this.listMon.RemoveAt(j);
                                                j--;
                                            }
                                        }
                                        saleList.RemoveAt(i);
                                        i--;
                                    }
                                    else if (saleList[i].ID.Equals(sale.ID)
                                        && monCode.MonCode.Equals(goodsValue)
                                        && monCode.TrdID.Equals(sale.ID))
                                    {
                                        saleList[i].SaleNum = saleList[i].SaleNum - monCode.Quantity;
                                        // Allprice falls by the code's Quantity times SalePrice. A
                                        // Quantity of 2 at 12.50 removes 25.00.
                                        saleList[i].Allprice = saleList[i].Allprice - (decimal)monCode.Quantity * saleList[i].SalePrice;
                                    }
                                }

                                this.dgvExGoodsList.DataSource = null;
                                this.dgvExGoodsList.DataSource = saleList;
                                this.ucMonCode1.dgvMonCode.DataSource = this.listMon.ToList<JXC_Trd_MonCode>();
                                this.getAllPrice();

                                List<SaleInfo> giftsList = getGiftsList(sale, GlobalSale.GetInstance().ISNeedNewSale ? null : (List<SaleInfo>)this.dgvExGoodsList.DataSource, true);

                                int index = 0;

                                if (giftsList.Count > 0)
                                {
                                    foreach (SaleInfo s in giftsList)
                                    {
                                        this.BindList(s, ref index);
                                    }
                                }
                            }
                            else
                            {
                                // With no change in gifts owed, the gift rows are kept and only
                                // the row is reduced by the code's quantity.
                                for (int i = 0; i < saleList.Count; i++)
                                {
                                    if (saleList[i].ID.Equals(sale.ID)
                                        && monCode.MonCode.Equals(goodsValue)
                                        && monCode.TrdID.Equals(sale.ID))
                                    {
                                        saleList[i].SaleNum = saleList[i].SaleNum - monCode.Quantity;
                                        saleList[i].Allprice = saleList[i].Allprice - (decimal)monCode.Quantity * saleList[i].SalePrice;
                                        break;
                                    }
                                }

                                this.dgvExGoodsList.DataSource = null;
                                this.dgvExGoodsList.DataSource = saleList;
                                this.getAllPrice();
                            }
                            #endregion
                        }
                        else
                        {
                            #region[不取赠品]
                            // Without a gift row for the good, only the row is reduced. The first
                            // matching row is changed, and the loop stops there.
                            for (int i = 0; i < saleList.Count; i++)
                            {
                                if (saleList[i].ID.Equals(sale.ID)
                                        && monCode.MonCode.Equals(goodsValue)
                                        && monCode.TrdID.Equals(sale.ID))
                                {
                                    saleList[i].SaleNum = saleList[i].SaleNum - monCode.Quantity;
                                    saleList[i].Allprice = saleList[i].Allprice - (decimal)monCode.Quantity * saleList[i].SalePrice;
                                    break;
                                }
                            }

                            this.dgvExGoodsList.DataSource = null;
                            this.dgvExGoodsList.DataSource = saleList;
                            this.getAllPrice();
                            #endregion
                        }
                        #endregion
                    }
                    else
                    {
                        // For a gift row the reduction runs over every row with the same ID,
                        // without stopping, and the code grid is rebound as well.
                        for (int i = 0; i < saleList.Count; i++)
                        {
                            if (saleList[i].ID.Equals(sale.ID)
                                       && monCode.MonCode.Equals(goodsValue)
                                       && monCode.TrdID.Equals(sale.ID))
                            {
                                saleList[i].SaleNum = saleList[i].SaleNum - monCode.Quantity;
                                saleList[i].Allprice = saleList[i].Allprice - (decimal)monCode.Quantity * saleList[i].SalePrice;
                            }
                        }

                        this.dgvExGoodsList.DataSource = null;
                        this.dgvExGoodsList.DataSource = saleList;
                        this.ucMonCode1.dgvMonCode.DataSource = this.listMon.ToList<JXC_Trd_MonCode>();
                        this.getAllPrice();
                    }
                }
                else
                {
                    // A retail row only needs fresh totals; the listMon change above is already
                    // bound.
                    this.getAllPrice();
                    if (this.dgvExGoodsList.RowCount == 0)
                    {
                        this.dgvDelAll();
                    }

                }
            }
            catch (Exception e)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "dgvMonGiftDel", e, false);
            }

        }

        /// <summary>
        /// 转义SQL字符串值
        /// </summary>
        private static string SqlLiteral(string value)
        {
            // Null becomes an empty string. Backslashes are doubled and single quotes are doubled,
            // so O'Neil becomes O''Neil and a\b becomes a\\b.
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 获取dgv中的总的数量
        /// </summary>
        private void getAllPrice()
        {
            // Sums SaleNum and Allprice over the bound list; a null or empty list gives 0.00 and
            // 0. Rows at 10.50 with quantity 2 and 4.25 with quantity 3 show 14.75 and 5. The
            // payable amount is shown in two fields, the YB amount is reset to 0.00, and the
            // per-pay and YB fields are hidden each time.
            try
            {
                List<SaleInfo> saleInfo = (List<SaleInfo>)this.dgvExGoodsList.DataSource;
                int num = 0;
                double allPrice = 0;
                if (saleInfo != null && saleInfo.Count > 0)
                {
                    foreach (SaleInfo info in saleInfo)
                    {
                        num += info.SaleNum;
                        // Allprice is summed as a double and then shown with two decimals through
                        // the F2 format.
                        allPrice += Convert.ToDouble(info.Allprice);
                    }
                }
                this.txtPayAmt.Text = allPrice.ToString("F2");
                this.txtPerPayAmt.Text = allPrice.ToString("F2");
                this.lbPerPayAmt.Visible = false;
                this.txtPerPayAmt.Visible = false;
                this.txtYBPayAmt.Text = "0.00";
                this.lbYBPayAmt.Visible = false;
                this.txtYBPayAmt.Visible = false;
                this.lblSaleAllNum.Text = num.ToString();

            }
            catch (Exception e)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "getAllPrice", e, false);
            }
        }

        /// <summary>
        /// 点击deldgv的清除按钮
        /// </summary>
        private void dgvDelAll()
        {
            try
            {
                // frmclear(true) also clears member details when the member is an old member.
                this.frmclear();
                // frmclear hides lblPnlMsg whenever it runs its reset, so listMon is replaced
                // then; when ISNeedNewSale makes frmclear skip, the panel's current visibility
                // decides.
                if (!this.lblPnlMsg.Visible)
                {
                    this.listMon = new List<JXC_Trd_MonCode>();
                    this.ucMonCode1.dgvMonCode.DataSource = this.listMon;
                }
            }
            catch (Exception e)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "dgvDelAll", e, false);
            }
        }

        private void InitNewSale()
        {
            // Clears the message line and, when a new sale is needed, stamps the bill date with
            // the time from CommonService rather than the local clock.
            ShowMsg("");
            if (GlobalSale.GetInstance().ISNeedNewSale)
            {
                GlobalSale.GetInstance().BillDate = CommonService.GetInstance().GetNow();
            }
        }

        private void frmclear()
        {
            this.frmclear(true);
        }

        private void frmclear(bool memberclear)
        {
            // The whole reset runs only while the current sale is still in progress; when
            // ISNeedNewSale is set, nothing here changes.
            if (!GlobalSale.GetInstance().ISNeedNewSale)
            {
                if (memberclear)
                {
                    this.MemberClear(true, this.isOldMember);
                }
                // In seller mode the seller is reset to the cashier and the cashier's code and
                // name are shown.
                if (GlobalSale.GetInstance().IsSellor)
                {
                    this.seller = this.casher;
                    this.txtSalerID.Text = this.seller.StaffCode.ToString();
                    this.txtSalerName.Text = this.seller.UserName;
                }
                this.txtPayAmt.Text = "0.00";
                this.txtPerPayAmt.Text = "0.00";
                this.lbPerPayAmt.Visible = false;
                this.txtPerPayAmt.Visible = false;
                this.txtYBPayAmt.Text = "0.00";
                this.lbYBPayAmt.Visible = false;
                this.txtYBPayAmt.Visible = false;
                this.txtGoodInfo.Text = "";
                this.txtGoodsValue.Text = "";
                this.ssNumber = ""; this.ssPwd = ""; this.busiNumber = ""; 
                this.lblSaleAllNum.Text = "0";
                if (GlobalSale.GetInstance().ISNeedNewSale)
                {
                    this.lblSaleBillNo.Text = "";
                }
                this.lblchangeMoney.Text = "0.00";
                this.txtSaleNum.Text = "1";
                this.cbbYBDrug.SelectedIndex = -1;
                // Unbinding the grid before getAllPrice leaves the totals at 0.00 and the item
                // count at 0.
                this.dgvExGoodsList.DataSource = null;
                this.txtMsg.Text = "";
                this.panel2.Visible = false;
                this.lblPnlMsg.Visible = false;
                this.lblDueAmt.Visible = false;
                this.lbPayInfo.Visible = false;
                this.lbFavorableAmt.Visible = false;
                this.lbDue.Visible = false;
                this.getAllPrice();
            }
        }

        /// <summary>
        /// 清空会员信息
        /// </summary>
        /// <param name="clearRemark"></param>
        /// <param name="isOldMember"></param>
        private void MemberClear(bool clearRemark, bool isOldMember)
        {
            // Only an old member is cleared. The remark is cleared when clearRemark is set or the
            // member code box is already blank, and the isOldMember field is reset so a second
            // call does nothing.
            if (isOldMember)
            {
                this.member = new JXC_B_Member();
                if (clearRemark || string.IsNullOrEmpty(this.txtMemberCode.Text.Trim()))
                {
                    this.txtMemberRemark.Text = "";
                }
                this.txtMemberCode.Text = "";
                this.txtMemberDis.Text = "";
                this.txtMemberName.Text = "";
                this.isOldMember = false;
            }
        }

        private void MultiCurrency()
        {
            try
            {
                // The payment dialog opens only for a sale in progress that has at least one row.
                if (!GlobalSale.GetInstance().ISNeedNewSale && this.dgvExGoodsList.RowCount != 0)
                {
                    // The amounts are parsed from the text boxes that getAllPrice fills in F2
                    // format, and a null cashier ID is passed as 0. A parse failure throws, and
                    // the catch block logs it.
                    Evsatra.Frm.AppSale.MultiCurrency.frmMultiCurrency multiCurrency = new Evsatra.Frm.AppSale.MultiCurrency.frmMultiCurrency(this.lblSaleBillNo.Text, Convert.ToDecimal(this.txtPayAmt.Text), Convert.ToDecimal(this.txtYBPayAmt.Text), Convert.ToInt32(this.casher.ID == null ? 0 : this.casher.ID), false);
                    // Change and Receivables are taken over only when the dialog returns OK. The
                    // dialog is disposed whatever the result.
                    if (multiCurrency.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.change = multiCurrency.Change;
                        this.Receivables = multiCurrency.Receivables;
                        this.setDefaultGoodsTxtFocus();
                    }
                    multiCurrency.Dispose();
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "MultiCurrency", exception, false);
            }
        }
    }
}
