/*
 * Handles goods entry on the sale form. A scan or typed code in the goods box becomes a goods
 * record, either through a supervision code or through a barcode or goods number, and is then
 * passed to getTempPrice. BindList merges each resulting SaleInfo into the List<SaleInfo> bound to
 * dgvExGoodsList and keeps the supervision-code records in listMon pointing at the surviving row
 * IDs. Gift picking goes through frmGifts. Grid formatting, row navigation and the toolbar
 * handlers sit alongside. Shared state includes listMon, monCode, isBarCode and the GlobalSale
 * singleton's ISNeedNewSale flag, which marks that the next added goods starts a fresh bill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using CCWin;
using Evsatra.Frm.AppSale.Gifts;
using Evsatra.Common.DocPrint;

namespace Evsatra.Frm.AppSale
{
    public partial class frmSaleMain : CCSkinMain
    {

        #region 单据显示
        /// <summary>
        /// 绑定列表
        /// </summary>
        /// <param name="saleinfo"></param>
        /// <param name="index"></param>
        private void BindList(SaleInfo saleinfo, ref int index)
        {
            // A null saleinfo skips binding entirely, but groupCode, the goods box and the focus
            // are still reset at the end of the method.
            if (saleinfo != null)
            {
                // ISNeedNewSale means the previous bill is finished, so the first goods added
                // after it resets the form and takes a new bill number before being listed.
                if (GlobalSale.GetInstance().ISNeedNewSale)
                {
                    // The flag is cleared before frmclear runs, so later goods in the same bill do
                    // not reset the form again.
                    GlobalSale.GetInstance().ISNeedNewSale = false;
                    // The argument passed to frmclear depends only on whether the panel message
                    // label is currently visible.
                    if (lblPnlMsg.Visible)//查看状态默认为保留或挂单状态
                    {
                        frmclear(true);
                    }
                    else
                    {
                        frmclear(false);
                    }
                    #region 获取单据号
                    lblSaleBillNo.Text = GlobalSale.GetInstance().MaxSaleNO;
                    #endregion
                }

                // When the grid already holds rows, its own bound list is reused, so a merge below
                // changes the displayed SaleInfo objects in place; otherwise a new empty list is
                // started.
                List<SaleInfo> saleList = new List<SaleInfo>();
                if ((List<SaleInfo>)dgvExGoodsList.DataSource != null)
                {
                    if (((List<SaleInfo>)dgvExGoodsList.DataSource).Count > 0)
                    {
                        saleList = (List<SaleInfo>)dgvExGoodsList.DataSource;
                    }
                }
                if (saleList.Count > 0)
                {
                    bool isSame = false;
                    // The first row matching every merge key absorbs the incoming line. For
                    // GiftsParentCode, a null on the existing row is compared as an empty string,
                    // while the incoming value is compared as it is.
                    foreach (SaleInfo sale in saleList)
                    {
                        //合并规则
                        //赠品 
                        //药品编码 
                        //批次 
                        //单价 
                        //零售规格 
                        //关联码 
                        //监管码
                        if (saleinfo.IsGifts == sale.IsGifts && saleinfo.GoodCode == sale.GoodCode &&
                            saleinfo.BatchNo == sale.BatchNo && saleinfo.SalePrice == sale.SalePrice &&
                            saleinfo.SaleRetail == sale.SaleRetail && saleinfo.GiftsParentCode == (sale.GiftsParentCode == null ? "" : sale.GiftsParentCode) && //处理保留的商品重复
                             sale.MonCode == saleinfo.MonCode)
                        {
                            // Quantities and amounts add up. For example, an existing row with
                            // SaleNum 2 and Allprice 20 absorbing SaleNum 1 and Allprice 10
                            // becomes 3 and 30.
                            sale.SaleNum = sale.SaleNum + saleinfo.SaleNum;
                            sale.Allprice = sale.Allprice + saleinfo.Allprice;
                            // With IntegraiWay 1 points accumulate. With way 2 they are only set,
                            // to GradeRateFen, when the incoming line carries no points and the
                            // merged Allprice exceeds GradeRateYuan. For example, 60 plus 50 gives
                            // 110, which is above 100. Any other way leaves Integral untouched.
                            if (GlobalSale.GetInstance().IntegraiWay == 1)
                            {
                                sale.Integral = sale.Integral + saleinfo.Integral;
                            }
                            else if (GlobalSale.GetInstance().IntegraiWay == 2)
                            {
                                if (saleinfo.Integral == 0)
                                {
                                    if (sale.Allprice > GlobalSale.GetInstance().GradeRateYuan)
                                        sale.Integral = Convert.ToSingle(GlobalSale.GetInstance().GradeRateFen);
                                }
                            }
                            sale.CommAmt = sale.CommAmt + saleinfo.CommAmt;
                            // A merged row is marked IsYBDrug once any supervision-coded line
                            // joins it; nothing here clears the mark.
                            if (saleinfo.MonCode)
                            {
                                sale.IsYBDrug = true;
                            }
                            isSame = true;
                            // The 1-based index of the merged row is reported only for non-gift
                            // lines, so merging a gift leaves the caller's index as it was.
                            if (saleinfo.IsGifts == false)
                            {
                                index = saleList.IndexOf(sale) + 1;
                            }
                            // Supervision codes recorded against the incoming line's ID are moved
                            // to the surviving row's ID. saleinfo.ID is then overwritten so that
                            // the later BindUCMondDgv call works on the merged row.
                            for (int i = 0; i < listMon.Count; i++)
                            {
                                if (listMon[i].TrdID.Equals(saleinfo.ID))
                                {
                                    listMon[i].TrdID = sale.ID;
                                }
                            }
                            saleinfo.ID = sale.ID;
                            break;
                        }
                    }
                    // With no match the line is appended; in this branch index is not updated.
                    if (isSame.Equals(false))
                    {
                        saleList.Add(saleinfo);
                    }
                }
                else
                {
                    // The first row of a bill always reports index 1.
                    saleList.Add(saleinfo);
                    index = saleList.Count;
                }
                // Assigning the same list instance again would not be seen as a change by the
                // grid, so DataSource is cleared first to force the rows to be rebuilt.
                dgvExGoodsList.DataSource = null;
                dgvExGoodsList.DataSource = saleList;
                //添加后选中该条记录
                for (int i = 0; i < dgvExGoodsList.Rows.Count; i++)
                {
                    // Selection matches only goods code, batch and price, and the first such row
                    // wins. That row can differ from the added line in gift flag or retail spec.
                    SaleInfo CurrentSaleInfo = dgvExGoodsList.GetModelByRow<SaleInfo>(dgvExGoodsList.Rows[i]);
                    if (CurrentSaleInfo.GoodCode == saleinfo.GoodCode
                        && CurrentSaleInfo.BatchNo == saleinfo.BatchNo
                        && CurrentSaleInfo.SalePrice == saleinfo.SalePrice)
                    {
                        dgvExGoodsList.Rows[i].Selected = true; dgvExGoodsList.CurrentCell = dgvExGoodsList.Rows[i].Cells[0]; 
                        break;
                    }
                }
                // Totals are recomputed after every list change, including merges.
                getAllPrice();
                //绑定监管码
                if (saleinfo.MonCode && !saleinfo.IsGifts && !saleinfo.IsCanRetail)
                {
                    BindUCMondDgv(saleinfo);
                }
                else
                {
                    ucMonCode1.dgvMonCode.DataSource = null;
                    // ToList gives the panel a separate list, so later edits to listMon do not
                    // show until the next rebind.
                    ucMonCode1.dgvMonCode.DataSource = listMon.ToList();
                }

            }
            // These resets run whether or not a line was added, leaving the goods box empty and
            // focused for the next scan.
            groupCode = "";
            txtGoodsValue.Clear();
            setDefaultGoodsTxtFocus();
        }

        #endregion

        #region 销售选择赠品

        /// <summary>
        /// 选择赠品
        /// </summary>
        /// <returns></returns>
        private SaleInfo getSaleInfo(JXC_Good_BaseInfo GoodInfo, SaleInfo ASaleInfo)
        {
            // Fills the passed SaleInfo in place with the current member, the discount choice from
            // rdbSaleDiscount, and the stock position and standard code of the goods, then returns
            // that same object.
            ASaleInfo.memberID = member.ID;
            ASaleInfo.IsFavourable = rdbSaleDiscount.Checked;
            ASaleInfo.StkNo = GoodInfo.StkNo;
            ASaleInfo.GoodStdCode = GoodInfo.GoodStdCode;
            return ASaleInfo;
        }

        /// <summary>
        /// 选择赠品
        /// </summary>
        /// <returns></returns>
        private List<SaleInfo> getGifts(SaleInfo saleinfo, List<SaleInfo> list)
        {
            // Retail-spec lines get no gifts and receive an empty list rather than null;
            // getGiftsList returns null in the same case.
            List<SaleInfo> listReturn = new List<SaleInfo>();

            if (saleinfo.SaleRetail.Equals(true))
            {
                return listReturn;
            }
            else
            {
                frmGifts frm = new frmGifts(saleinfo, list, lblSaleBillNo.Text, listMon, monCode);
                // When batch selection is off and the entry came from a barcode, the gift form is
                // never shown. It is initialised and its OK handler is invoked directly, so gifts
                // are taken automatically. Otherwise gifts come only from a confirmed modal
                // dialog.
                if (GlobalSale.GetInstance().IsSltBatchNoSale == false && isBarCode == true)
                {
                    frm.InitNew();
                    frm.btnOK_Click(null, null);
                    listReturn = frm.returnSaleInfoList;
                    //设置会员                        
                    if (listReturn != null && listReturn.Count > 0)
                    {
                        foreach (SaleInfo JXC_Trd_Sale in listReturn)
                        {
                            JXC_Trd_Sale.memberID = member.ID;
                        }
                    }
                }
                else
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        listReturn = frm.returnSaleInfoList;
                        //设置会员                        
                        if (listReturn != null && listReturn.Count > 0)
                        {
                            foreach (SaleInfo JXC_Trd_Sale in listReturn)
                            {
                                JXC_Trd_Sale.memberID = member.ID;
                            }
                        }
                    }
                }
                // The form is disposed on both paths before the list is returned.
                frm.Dispose();
                return listReturn;
            }
        }
        /// <summary>
        /// 选择赠品
        /// </summary>
        /// <returns></returns>
        private List<SaleInfo> getGiftsList(SaleInfo saleinfo, List<SaleInfo> list, bool notWorking)
        {
            // Stays null for retail-spec lines and whenever the dialog is not confirmed with OK.
            List<SaleInfo> listReturn = null;
            if (saleinfo.SaleRetail.Equals(true))
            {
                return listReturn;
            }
            else
            {
                frmGifts frm = new frmGifts(saleinfo, list, lblSaleBillNo.Text, listMon, monCode);
                // notWorking is set on the form before it is shown so that it applies to this
                // dialog session.
                frm.notWorking = notWorking;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    listReturn = frm.returnSaleInfoList;
                    //设置会员                        
                    foreach (SaleInfo JXC_Trd_Sale in listReturn)
                    {
                        JXC_Trd_Sale.memberID = member.ID;
                    }
                }
                // After the dialog, supervision-code entries with an empty TrdID are dropped. The
                // i-- keeps the loop from skipping the element that shifts into the freed slot.
                // For example, in [A(set), B(""), C("")], removing B at i=1 retries i=1 and also
                // removes C.
                for (int i = 0; i < listMon.Count; i++)
                {
                    if (string.IsNullOrEmpty(listMon[i].TrdID))
                    {
                        listMon.RemoveAt(i);
                        i--;
                    }
                }
                return listReturn;
            }
        }

        #endregion

        #region 选择商品后显示商品信息

        /// <summary>
        /// 选择商品后显示商品信息
        /// </summary>
        /// <param name="saleinfo"></param>
        private void setGoodInfo(SaleInfo saleinfo)
        {
            //重新获取信息
            JXC_Good_BaseInfo model = bll.GetModelGood(saleinfo.GoodCode);
            // The goods record is reloaded by code each time, so the displayed stock reflects the
            // current data rather than the values stored on the sale line.
            if (model != null)
            {
                //加入厂家信息
                //是否零售销售
                txtGoodInfo.Text = "规格:" + model.Style + " | " + "生产地址:" + model.Factory;
                // Stock is shown in the wholesale unit for normal lines and in the retail unit for
                // retail-spec lines.
                if (saleinfo.SaleRetail.Equals(false))
                {
                    txtGoodInfo.Text += " | " + "当前库存:" + model.StkQty.ToString() + "|" + model.Unit;
                }
                else
                {
                    txtGoodInfo.Text += " | " + "当前库存:" + model.RetailStkQty.ToString() + "|" + model.RetailUnit;
                }
                txtGoodInfo.Text += " | " + "仓位:" + model.StkNo == null ? "" : " | " + "仓位:" + model.StkNo + " | " + "批准文号:" + model.ApvNo;

                //药保标记类型只跟随商品
                cbbYBDrug.SelectedValueEX = model.YBDrgType;
            }
        }

        #endregion

        #region 商品输入

        #region 扫码

        /// <summary>
        /// 扫码商品
        /// </summary>
        /// <param name="sender"></param>
        private void txtGoodsValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only Enter triggers a lookup; other keys type into the box normally.
                if (e.KeyChar.Equals('\r'))
                {
                    // monCode and mapModel are reset before every lookup so that a previous scan's
                    // supervision code cannot attach to this goods.
                    InitNewSale();
                    monCode = "";
                    mapModel = new JXC_B_MonCodeMap();
                    // Input is treated as a supervision code only when the feature is on and the
                    // raw text is at least 16 characters long; anything shorter follows the
                    // barcode path below.
                    if (Global.GetInstance().IsUseMonCode && txtGoodsValue.Text.Length >= 16)
                    {
                        //小于监管码最小长度提示
                        if (txtGoodsValue.Text.Trim().Length < Global.GetInstance().MonCodeMinLength)
                        {
                            // Codes shorter than MonCodeMinLength need explicit confirmation. The
                            // default button is No, so a stray Enter cancels and clears the box.
                            if (MessageBox.Show("监管码小于20位，是否继续？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                            {
                                txtGoodsValue.Text = "";
                                CommonUtil.SetControlFocus(txtGoodsValue);
                                return;
                            }
                        }
                        //监管码扫码后 添加重复判断（判断当前单据中是否已存在，存在提示删除，否则继续）
                        for (int i = 0; i < listMon.Count; i++)
                        {
                            if (listMon[i].MonCode.Equals(txtGoodsValue.Text))
                            {
                                if (GlobalSale.GetInstance().ISNeedNewSale.Equals(false))
                                {
                                    //如果当前扫描码存在则提示是否删除
                                    monCode = (sender as TextBoxEx).Text.Trim();
                                    if (CommonUtil.ShowQuestion("单据中已存在该监管码:" + monCode + "是否删除该监管码?"))
                                    {
                                        //删除监管码删除商品
                                        monCode = "";
                                        List<SaleInfo> lstmodel = new List<SaleInfo>();
                                        if (dgvExGoodsList.DataSource != null)
                                        {
                                            lstmodel = (List<SaleInfo>)dgvExGoodsList.DataSource;
                                        }
                                        //使商品的监管码数量为0时直接删除相关商品
                                        for (int li = 0; li < lstmodel.Count; li++)
                                        {
                                            if ((listMon[i].TrdID).Equals(lstmodel[li].ID) && (listMon[i].MonCode).Equals(txtGoodsValue.Text))
                                            {
                                                if (lstmodel[li].SaleNum - listMon[i].Quantity == 0)
                                                {
                                                    dgvMonSelectDel(lstmodel[li], txtGoodsValue.Text);
                                                    break;
                                                }
                                                else
                                                    dgvMonGiftDel(lstmodel[li], lstmodel, txtGoodsValue.Text);
                                            }
                                        }
                                        txtGoodsValue.Text = "";
                                        txtGoodsValue.Focus();
                                        getAllPrice();
                                    }
                                    else
                                    {
                                        txtGoodsValue.Text = "";
                                        CommonUtil.SetControlFocus(txtGoodsValue);
                                    }
                                    // Returns whichever answer is given, so a duplicate code is
                                    // never added a second time.
                                    return;
                                }
                            }
                        }
                        //根据监管码来获取相关的商品信息
                        JXC_Good_BaseInfo model = getGoodsInfoByMonCode((sender as TextBoxEx).Text.Trim());
                        if (model != null)
                        {
                            // IsMonCodeRepeat with "XS" looks for the code in previous sales;
                            // selling it again requires confirmation, again defaulting to No.
                            if (bll.IsMonCodeRepeat(txtGoodsValue.Text,"XS"))
                            {
                                if (MessageBox.Show("此监管码" + txtGoodsValue.Text + "已经销售，确认再次销售？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                {
                                    txtGoodsValue.Text = "";
                                    return;
                                }
                            }
                            // monCode is set only after all checks pass, so getTempPrice and the
                            // gift and panel steps see the accepted code.
                            monCode = (sender as TextBoxEx).Text.Trim();
                            //扫码将标识置为否，防止扫码销售出现弹出批次窗口
                            isBarCode = false;
                            getTempPrice(model);
                        }
                        else
                        {
                            ShowMsg("商品不存在或取消选择商品！");
                        }
                    }
                    else
                    {
                        //普通条形码（扫码其实是商品编号）
                        string queryText = (sender as TextBoxEx).Text.Trim();
                        JXC_Good_BaseInfo model;
                        if (queryText.Length > 0)
                        {
                            // A text recognised by QuickCode is consumed as a shortcut command and
                            // never looked up as goods.
                            if (QuickCode(queryText))
                            {
                                txtGoodsValue.Text = "";
                                return;
                            }
                            //扫码返回商品查询信息
                            model = getGoodsInfo(queryText);
                            if (model == null)
                            {
                                model = selectGoodsInfoFromList(queryText);
                            }
                        }
                        else
                        {
                            // An empty Enter opens the unfiltered goods query. isBarCode is
                            // cleared so that gifts for this goods go through the dialog.
                            isBarCode = false;
                            //扫码返回商品查询信息
                            model = showQueryGood(null);
                        }
                        if (model != null)
                        {
                            getTempPrice(model);
                        }
                        else
                        {
                            ShowMsg("商品不存在或取消选择商品！");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged without rethrowing, so a failed lookup leaves the form running
                // with whatever input remains.
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "销售回车选择商品操作出错", ex, false);
            }

        }

        #endregion

        #region F7键选择

        /// <summary>
        /// F7键输入商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtGoodsValue_KeyUp(object sender, KeyEventArgs e)
        {
            // F7 opens the same goods query as the query label, through queryGoodBaseInfo.
            if (e.KeyCode == Keys.F7)
            {
                //选择商品
                queryGoodBaseInfo();
            }
        }

        #endregion

        #endregion

        #region txt 数量控制

        /// <summary>
        /// 回车定位到添加商品条码输入框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSaleNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the quantity box only returns focus to goods entry; the quantity itself is
            // read elsewhere.
            if (e.KeyChar.Equals('\r'))
            {
                //回车返回商品选择
                setDefaultGoodsTxtFocus();
            }
        }

        /// <summary>
        /// 每秒获取系统时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Refreshed on each tick with the local time in the current culture's default format.
            txtTime.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// 离开数量输入控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSaleNum_Leave(object sender, EventArgs e)
        {
            // A zero quantity is replaced by 1 when focus leaves; any other value, including a
            // negative one, is kept.
            if ((sender as NumTextBox).Value == 0)
            {
                (sender as NumTextBox).Value = 1;
            }
        }

        #endregion

        #region 操作事件

        /// <summary>
        /// rbd 选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbSale_CheckedChanged(object sender, EventArgs e)
        {
            setRdb();
        }

        /// <summary>
        /// 表格格式转换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExGoodsList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            // Boolean columns show "是" for true and blank for false or null instead of a check
            // value.
            if (dgvExGoodsList.Columns[e.ColumnIndex].Name == "IsGifts")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "是";
                }
                else
                {
                    e.Value = "";
                }
            }
            if (dgvExGoodsList.Columns[e.ColumnIndex].Name == "IsMonCode")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "是";
                }
                else
                {
                    e.Value = "";
                }
            }
            //价格列格式转换
            if (dgvExGoodsList.Columns[e.ColumnIndex].Name == "clmSalePrice" || dgvExGoodsList.Columns[e.ColumnIndex].Name == "clmAllprice")
            {
                // Price cells are passed through CommonHandle.ValidPrc and then printed with
                // PrcDcPlaceDigit decimals. For example, with 2 digits a value of 12.5 shows as
                // 12.50.
                if (e.Value != null)
                {
                    e.Value = CommonHandle.ValidPrc(e.Value).ToString("f" + Global.GetInstance().PrcDcPlaceDigit);
                }
            }
            //获取药保信息
            if (dgvExGoodsList.Columns[e.ColumnIndex].Name == "DrugType")
            {
                // The drug type id is turned into a type name only for revenue and efficacy goods;
                // other goods show blank. Null and DBNull cells are left as they are.
                if (e.Value != null && e.Value != DBNull.Value)
                {
                    SaleInfo model = dgvExGoodsList.GetModelByRowIndex<SaleInfo>(e.RowIndex);
                    if (model.GoodType == (int)GoodsState.revenueProducts
                        || model.GoodType == (int)GoodsState.efficacyProducts)
                    {
                        JXC_B_GoodsType GoodsType = CommonHandle.GetGoodsType(Convert.ToInt32(e.Value));
                        if (GoodsType != null)
                        {
                            e.Value = GoodsType.Name;
                        }
                        else
                        {
                            e.Value = "";
                        }
                    }
                    else
                    {
                        e.Value = "";
                    }
                }
            }
        }

        /// <summary>
        /// 单元格获取焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExGoodsList_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvExGoodsList.CurrentCell != null)
                {
                    // Moving the current cell refreshes the goods info line for that row; errors
                    // from the reload are logged and do not interrupt navigation.
                    SaleInfo model = dgvExGoodsList.GetModelByRowIndex<SaleInfo>(dgvExGoodsList.CurrentCell.RowIndex);
                    if (model != null)
                    {
                        setGoodInfo(model);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "dgvExGoodsList_CurrentCellChanged", ex, false);
            }
        }

        /// <summary>
        /// 向上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnListPrevious_Click(object sender, EventArgs e)
        {
            dgvSelectUp();
        }

        /// <summary>
        /// 向下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnListNext_Click(object sender, EventArgs e)
        {
            dgvSelectDown();
        }

        /// <summary>
        /// 删除一行数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnListDel_Click(object sender, EventArgs e)
        {
            dgvSelectDel();
        }

        /// <summary>
        /// 清空数据表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnListDelAll_Click(object sender, EventArgs e)
        {
            // isOldMember is set before the grid is cleared, so dgvDelAll runs with the flag
            // already true.
            isOldMember = true;
            dgvDelAll();
        }

        /// <summary>
        /// 开始结账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCheckOut_Click(object sender, EventArgs e)
        {
            try
            {
                singleCheckOut();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "btnCheckOut_Click", ex, false);
            }
        }

        /// <summary>
        /// 挂单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPendingOrder_Click(object sender, EventArgs e)
        {
            try
            {
                ControlPending();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "btnPendingOrder_Click", ex, false);
            }
        }
        /// <summary>
        /// 调整售价操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblPrice_Click(object sender, EventArgs e)
        {
            try
            {
                setSalePrice();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "lblMultiCurrency_Click", ex, false);
            }
        }

        /// <summary>
        /// 查询商品操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblQueryGoods_Click(object sender, EventArgs e)
        {
            try
            {
                queryGoodBaseInfo();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "lblMultiCurrency_Click", ex, false);
            }
        }

        /// <summary>
        /// lblRetail_Click 零售操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblRetail_Click(object sender, EventArgs e)
        {
            setSaleRetail();
        }

        /// <summary>
        /// lblHisSale_Click 显示历史销售查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblHisSale_Click(object sender, EventArgs e)
        {
            ViewSaleBySaleNo("more");
        }

        private void pnlBaseInfo_Resize(object sender, EventArgs e)
        {
            // Both text boxes track the panel width, less a fixed 15-pixel margin.
            txtGoodInfo.Width = pnlBaseInfo.Width - 15;
            txtMsg.Width = pnlBaseInfo.Width - 15;
        }


        #endregion

        /// <summary>
        /// 向下
        /// </summary>
        private void dgvSelectDown()
        {
            try
            {
                // Navigation is ignored while the bill is finished and waiting for a new one; it
                // also stops at the last row instead of wrapping.
                if (GlobalSale.GetInstance().ISNeedNewSale.Equals(false))
                {
                    if (dgvExGoodsList.CurrentCell != null)
                    {
                        if (dgvExGoodsList.CurrentCell.RowIndex < dgvExGoodsList.RowCount - 1)
                        {
                            dgvExGoodsList.SetCurrentRow(dgvExGoodsList.CurrentCell.RowIndex + 1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "dgvSelectDown", ex, false);
            }
        }

        /// <summary>
        /// 向上
        /// </summary>
        private void dgvSelectUp()
        {
            try
            {
                // Like moving down, this does nothing for a finished bill and stops at the first
                // row without wrapping.
                if (GlobalSale.GetInstance().ISNeedNewSale.Equals(false))
                {
                    if (dgvExGoodsList.CurrentCell != null)
                    {
                        if (dgvExGoodsList.CurrentCell.RowIndex > 0)
                        {

                            dgvExGoodsList.SetCurrentRow(dgvExGoodsList.CurrentCell.RowIndex - 1);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "dgvSelectUp", ex, false);
            }
        }
    }
}
