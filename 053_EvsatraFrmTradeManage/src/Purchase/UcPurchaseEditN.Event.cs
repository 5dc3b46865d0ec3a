/*
 * Handles events on a purchase-order edit control. Scanned supervision codes typed into a
 * multi-line box are checked as they arrive. Recognized orders are imported as draft purchase
 * bills: btnBillImport_Click opens the import dialog, and on OK it calls SaveDraft to store one
 * draft per order group, then GetDraftList to load them back from the current number.
 * ReLoadHasMapData and AutoMatchLocalBaseInfo both edit the grid's List<JXC_Trd_PurchaseList> rows
 * in place, filling GoodCode, GoodName, Factory, Style, Unit and ApvNo from matched records, and
 * then refresh the grid. The row style handler highlights rows whose price differs from the stored
 * old price.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.TradeManage.Purchase;
using Evsatra.Base.DrugCode;
using Evsatra.Common.UserDataCrl.CorpInfo;
using Evsatra.Frm.BaseInfoForm.GoodManage;
using System.Reflection;
using CefSharp;
namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class UcPurchaseEditN : UserControl
    {
        #region       //监管码按钮事件
        /// <summary>
        /// On Enter with non-empty text, the box is read as one code per line and only the last
        /// line is validated. It must be non-empty, must not repeat another line, and must be
        /// longer than 10 characters. A failing last line is removed from the text, and a balloon
        /// tip naming the problem shows at lblCodeLocation for 1.5 seconds. Valid text is left
        /// unchanged.
        /// </summary>
        private void txtSafeCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !string.IsNullOrEmpty(txtSafeCode.Text))
            {
                if (!string.IsNullOrEmpty(txtSafeCode.Text))
                {
                    var strSafeCodeList = txtSafeCode.Text;
                    // Splitting keeps empty entries, so text ending in a CRLF yields a trailing
                    // empty entry, which the empty-code check below catches as the current code.
                    arrSafeCodes = strSafeCodeList.Split(new string[] { "\r\n" }, StringSplitOptions.None);

                    // Empty entries are filtered out only when the first entry is empty; otherwise
                    // a trailing empty entry stays in place to be caught as the current code.
                    if (string.IsNullOrEmpty(arrSafeCodes[0]))
                    {
                        //把arrSafeCodes为空的过滤掉
                        arrSafeCodes = arrSafeCodes.Where(s => !string.IsNullOrEmpty(s)).ToArray();
                    }

                    if (arrSafeCodes.Length > 0)
                    {
                        // The last line is the code under test; earlier lines take part only in
                        // the duplicate check.
                        var currentCode = arrSafeCodes[arrSafeCodes.Length - 1];
                        bool isShowMsgTip = false;

                        if (string.IsNullOrEmpty(currentCode))
                        {
                            toolTipSafeCode.ToolTipIcon = ToolTipIcon.Error;//提示图标等    
                            toolTipSafeCode.IsBalloon = true;
                            toolTipSafeCode.ToolTipTitle = "监管码不能为空";
                            toolTipSafeCode.Show("请扫描监管码", lblCodeLocation, 1500);
                            isShowMsgTip = true;
                        }
                        //检验是否相同
                        else if (arrSafeCodes.Distinct().Count() != arrSafeCodes.Length)
                        {
                            // Reached when any two lines are equal, e.g. lines A, B, A give 2
                            // distinct values out of 3; the last line is then dropped below.
                            toolTipSafeCode.ToolTipIcon = ToolTipIcon.Error;//提示图标等    
                            toolTipSafeCode.IsBalloon = true;
                            toolTipSafeCode.ToolTipTitle = "监管码已扫描";
                            toolTipSafeCode.Show(currentCode, lblCodeLocation, 1500);
                            isShowMsgTip = true;
                        }
                        else if (currentCode.Length<=10)
                        {
                            // Codes of 10 characters or fewer are rejected, while an 11-character
                            // code passes this check.
                            toolTipSafeCode.ToolTipIcon = ToolTipIcon.Error;//提示图标等    
                            toolTipSafeCode.IsBalloon = true;
                            toolTipSafeCode.ToolTipTitle = "监管码格式不合法";
                            toolTipSafeCode.Show(currentCode, lblCodeLocation, 1500);
                            isShowMsgTip = true;
                        }

                        if (isShowMsgTip)
                        {
                            // Drops the rejected last entry; the text is then rebuilt below from
                            // the remaining non-empty entries joined by CRLF.
                            arrSafeCodes = arrSafeCodes.Take(arrSafeCodes.Length - 1).ToArray();
                            txtSafeCode.Text = string.Join("\r\n", arrSafeCodes);

                            string newCodeText = "";
                            for (int i = 0; i < arrSafeCodes.Length; i++)
                            {
                                if (!string.IsNullOrEmpty(arrSafeCodes[i]))
                                {
                                    // A CRLF separator is appended after every kept entry except
                                    // the one at the final index.
                                    if (i < arrSafeCodes.Length - 1)
                                    {
                                        newCodeText += arrSafeCodes[i] + "\r\n";
                                    }
                                    else
                                    {
                                        newCodeText += arrSafeCodes[i];
                                    }
                                }
                            }

                            txtSafeCode.Text = newCodeText;
                            // Puts the caret at the end of the text with nothing selected, ready
                            // for the next scan.
                            txtSafeCode.Select(txtSafeCode.Text.Length, 0);
                        }
                    }

                }
            }

        }
        #endregion






        /// <summary>
        /// 采购订单导入按钮，点此按钮会弹出只能订单识别系统
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBillImport_Click(object sender, EventArgs e)
        {
            try
            {
                var supplierName = txtSupplier.Text.Trim();
                // The supplier ID is read from the text box Tag, while the name is what gets
                // validated.
                var SupplierID = txtSupplier.Tag.ToString();

                if (string.IsNullOrWhiteSpace(supplierName))
                {
                    CommonUtil.ShowInformation("供应商名称不能为空，请选择供应商!");
                    return;
                }

                // The import dialog receives the supplier and the current bill number; on OK its
                // listOrdersDatas holds the recognized orders as a list of row groups.
                var frm = new frmImportBillListNew();
                frm.SupplierName = supplierName;
                frm.SupplierID = SupplierID;
                frm.PurNo = txtPurNo.Text;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    //保存草稿单,每一份OrdersDatas集合生成一张草稿单
                    var ordersDatas = frm.listOrdersDatas;
                    var firstNo = txtPurNo.Text;//frmImportBillList所用的编号
                                                //订单识别预处理过程集合 
                    List<JXC_Trd_PurchaseList> ListModelList = new List<JXC_Trd_PurchaseList>();

                    // Drafts are saved first so GetDraftList can read them back starting from
                    // firstNo, the number shown in txtPurNo.
                    SaveDraft(ordersDatas, firstNo);
                    GetDraftList(firstNo);
                }
                else
                {
                    // Cancelling the dialog reloads the grid through InitGridViewData without
                    // saving anything.
                    InitGridViewData();
                }
            }
            catch (Exception ex)
            {
                // Any exception here, including one raised while saving drafts, is logged under
                // the trade-management module instead of leaving the click handler.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "订单导入失败！", ex, true);
            }
        }

        /// <summary>
        /// 重新匹配数据
        /// </summary>
        private void ReLoadHasMapData()
        {
            // Runs only when the grid is bound to a List<JXC_Trd_PurchaseList>; each row is
            // updated in place.
            if (gridControlData.DataSource is List<JXC_Trd_PurchaseList> source)
            {
                var evsatraService = new Evsatra.TelService.TelService();

                foreach (var purchaseModel in source)
                {
                    if (null != purchaseModel)
                    {
                        // The lookup key is the MD5 of the six picked fields concatenated without
                        // separators, so identical recognized text gives the same key.
                        var codeMD5 = Secret.MD5(purchaseModel.GoodCodePick + purchaseModel.GoodNamePick + purchaseModel.FactoryPick
                            + purchaseModel.StylePick + purchaseModel.UnitPick + purchaseModel.ApvNoPick);
                        // The remote mapping is queried per row with the company code, the row's
                        // supplier name and the key; only the first returned GoodCode is used.
                        var dtGoodCode = evsatraService.GetGoodCode(Global.GetInstance().CorpInfo.CorpCode, purchaseModel.SupplierName, codeMD5);

                        if (null != dtGoodCode && dtGoodCode.Rows.Count > 0)
                        {
                            var goodCode = dtGoodCode.Rows[0]["GoodCode"].ToString();

                            // The mapped code must also exist locally; when GetGoodInfoByGoodCode
                            // returns null the row keeps its previous values.
                            var badBaseInfo = purchaseService.GetGoodInfoByGoodCode(goodCode);
                            if (null != badBaseInfo)
                            {
                                purchaseModel.GoodCode = badBaseInfo.GoodCode;
                                purchaseModel.GoodName = badBaseInfo.GoodName;
                                purchaseModel.Factory = badBaseInfo.Factory;
                                purchaseModel.Style = badBaseInfo.Style;
                                purchaseModel.Unit = badBaseInfo.Unit;
                                purchaseModel.ApvNo = badBaseInfo.ApvNo;
                            }
                        }
                    }
                }

                // Reassigning the same list and calling Refresh makes the grid show the in-place
                // edits.
                gridControlData.DataSource = source;
                gridControlData.Refresh();
            }
        }


        /// <summary>
        /// 保存采购草稿
        /// </summary>
        /// <param name="ordersDatas">订单识别结果</param>
        /// <param name="firstNo">用于保存的第一份草稿单的编号</param>
        private void SaveDraft(List<List<GridViewOrders>> ordersDatas, string firstNo)
        {
            // Each inner list becomes one draft: a main record plus one list record per row. With
            // three groups, the first draft uses firstNo and the second and third each take a
            // number from GetNo().
            if (ordersDatas != null && ordersDatas.Count > 0)
            {
                var index = 0;
                foreach (var itemOrdersDatas in ordersDatas)
                {
                    var draftNo = index == 0 ? firstNo : GetNo();
                    // Header fields such as OrderNo and PurTime come from the group's first row,
                    // so every group needs at least one row. A null OrderDate falls back to the
                    // current time, and the logged-in user is recorded as both purchaser and
                    // maker.
                    JXC_Trd_PurchaseMain PurchaseMain = new JXC_Trd_PurchaseMain
                    {
                        PurNo = draftNo,
                        OrderNo = itemOrdersDatas[0].OrderNo,
                        PurTime = (itemOrdersDatas[0].OrderDate == null ? System.DateTime.Now : itemOrdersDatas[0].OrderDate.Value),
                        PurManID = Global.GetInstance().UserInfo.ID.GetValueOrDefault(),
                        PurManName = Global.GetInstance().UserInfo.UserName,
                        TotalAmt = decimal.Parse(((decimal?)itemOrdersDatas[0].Quantity * itemOrdersDatas[0].Price).ToString()),
                        Remark = "",
                        MakerID = Global.GetInstance().UserInfo.ID.GetValueOrDefault(),
                        MakerName = Global.GetInstance().UserInfo.UserName,
                        SupplierID = txtSupplier.Tag?.ToString(),
                        SupplierName = txtSupplier.Text,
                        ChkState = false,
                        OrderSource = 1
                    };
                    var result = purchaseService.AddPurchaseMainPick(PurchaseMain);
                    //将OrdersDatas赋值到listlist
                    List<JXC_Trd_PurchaseList> ListModelList = new List<JXC_Trd_PurchaseList>();//保存导入数据的list
                    // Every row needs OrderDate, Quantity and Price set, because .Value on a null
                    // nullable throws InvalidOperationException and stops the remaining groups.
                    // Row TotalAmt is Quantity times Price, e.g. 3 × 12.50 = 37.50, and BusiPrice
                    // starts equal to Price.
                    foreach (var itemOrdersData in itemOrdersDatas)
                    {
                        ListModelList.Add(new JXC_Trd_PurchaseList
                        {
                            PurNo = draftNo,
                            PurTime = itemOrdersData.OrderDate.Value,
                            GoodCodePick = itemOrdersData.GoodCode,
                            GoodType = 0,
                            GoodNamePick = itemOrdersData.GoodName,
                            FactoryPick = itemOrdersData.Factory,
                            StylePick = itemOrdersData.Style,
                            Quantity = itemOrdersData.Quantity.Value,
                            UnitPick = itemOrdersData.Unit,
                            BatchNo = itemOrdersData.BatchNo,
                            Price = itemOrdersData.Price.Value,
                            BusiPrice = itemOrdersData.Price.Value,
                            TotalAmt = decimal.Parse(((decimal?)itemOrdersData.Quantity * itemOrdersData.Price).ToString()),
                            ApvNoPick = itemOrdersData.ApvNo,
                            UsefulDate = itemOrdersData.UsefulDate,
                            MftDate = itemOrdersData.MftDate,
                            SupplierID = txtSupplier.Tag?.ToString(),
                            SupplierName = txtSupplier.Text
                        });
                    }
                    var listResult = purchaseService.AddPurchaseListPick(ListModelList);
                    // Clears the cached bill number for bType after each group is saved, before
                    // GetNo is called for the next group.
                    Global.DicBillNo[bType] = "";

                    index++;
                }
            }
        }
        /// <summary>
        /// 显示第一份订单数据
        /// </summary>
        /// <param name="ordersDatas"></param>
        /// <param name="ListModelList"></param>
        private static void ShowFirstPurModel(List<List<GridViewOrders>> ordersDatas, List<JXC_Trd_PurchaseList> ListModelList)
        {
            // Appends one row per entry of the first group only, without GoodCodePick or supplier
            // fields. The (int) cast drops the fraction of the price, so 12.75 is stored as 12.
            foreach (var odersdata in ordersDatas[0])
            {
                var evsatraOrderModel = new JXC_Trd_PurchaseList
                {
                    StylePick = odersdata.Style,
                    UnitPick = odersdata.Unit,
                    GoodNamePick = odersdata.GoodName,
                    FactoryPick = odersdata.Factory,
                    ApvNoPick = odersdata.ApvNo,
                    BatchNo = odersdata.BatchNo,
                    MftDate = odersdata.MftDate,
                    UsefulDate = odersdata.UsefulDate,
                    Quantity = odersdata.Quantity.Value,
                    Price = (int)odersdata.Price.Value
                };
                ListModelList.Add(evsatraOrderModel);
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string ToSqlText(object value)
        {
            // Doubles each single quote, so it's becomes it''s. A null value yields null, which
            // string concatenation turns into an empty SQL literal.
            return value?.ToString()?.Replace("'", "''");
        }

        /// <summary>
        /// 匹配检索本地药品信息库
        /// </summary>
        private void AutoMatchLocalBaseInfo()
        {
            // The wait dialog is closed in finally, so it disappears on early return, on error and
            // on completion.
            DevExpress.Utils.WaitDialogForm waitForm = new DevExpress.Utils.WaitDialogForm("正在匹配商品信息,请稍等...", "提示", new Size(200, 80), ParentForm);
            waitForm.StartPosition = FormStartPosition.CenterParent;
            try
            {
                // The list is kept in listServerOrders and its rows are edited in place. A list
                // holding a single null row counts as empty.
                listServerOrders = gridViewData.DataSource as List<JXC_Trd_PurchaseList>;
                if (listServerOrders == null || (listServerOrders.Count == 1 && listServerOrders[0] == null))
                {
                    return;
                }
                for (int i = 0; i < listServerOrders.Count; i++)
                {
                    var objItem = listServerOrders[i];
                    if (objItem == null) continue;
                    // Rows that already carry a GoodCode are skipped, so only unmatched rows reach
                    // the base-info lookup.
                    if (string.IsNullOrEmpty(objItem.GoodCode))
                    {
                        //先查询国家药品本位库，尝试智能匹配商品
                        var dtEvsatraBaseInfo = purchaseService.GetBaseInfo(objItem.GoodCodePick, objItem.ApvNoPick, objItem.StylePick, objItem.UnitPick, objItem.FactoryPick);//获取药品基础信息
                        // GetBaseInfo is queried with the picked code, approval number, style,
                        // unit and factory, and only its first row is used.
                        if (dtEvsatraBaseInfo != null)
                        {
                            if (dtEvsatraBaseInfo.Rows.Count > 0)
                            {
                                var rowEvsatraBaseInfo = dtEvsatraBaseInfo.Rows[0];
                                int convertRate = 0;
                                if (int.TryParse(rowEvsatraBaseInfo["ConvertRate"].ToString().TrimEnd(), out convertRate))
                                    convertRate = 0;
                                //查询本地商品资料
                                var sqlWhere = " GoodName = '" + ToSqlText(rowEvsatraBaseInfo["GoodName"]) + "' and DoesType = '" + ToSqlText(rowEvsatraBaseInfo["DoesType"]) + "' and Style = '" + ToSqlText(rowEvsatraBaseInfo["Style"]) + "' and Factory = '" + ToSqlText(rowEvsatraBaseInfo["Factory"]) + "' and ApvNo = '" + ToSqlText(rowEvsatraBaseInfo["ApvNo"]) + "' and Unit = '" + ToSqlText(rowEvsatraBaseInfo["Unit"]) + "' and ConvertRate = '" + ToSqlText(rowEvsatraBaseInfo["ConvertRate"]) + "' ";
                                // The local search requires exact equality on GoodName, DoesType,
                                // Style, Factory, ApvNo, Unit and ConvertRate, with values
                                // quote-escaped by ToSqlText; the first hit wins.
                                var evsatraBaseinfos = goodService.GetList(sqlWhere, null);
                                JXC_Good_BaseInfo evsatraBaseInfoMatched = null;
                                if (evsatraBaseinfos != null && evsatraBaseinfos.Count > 0)
                                {
                                    evsatraBaseInfoMatched = evsatraBaseinfos.FirstOrDefault();
                                }
                                if (evsatraBaseInfoMatched == null)//本地未匹配到本位库信息
                                {
                                    //查询国家药品本位库,将药品添加至本地
                                    var model = ImportDurgToLocalDb(rowEvsatraBaseInfo, objItem.Price);
                                    // When there is no local match, ImportDurgToLocalDb adds the
                                    // base-info record locally using the row's price, and the row
                                    // takes the returned model's fields.
                                    objItem.GoodCode = model.GoodCode;
                                    objItem.GoodName = model.GoodName;
                                    objItem.Factory = model.Factory;
                                    objItem.Unit = model.Unit;
                                    objItem.ApvNo = model.ApvNo;
                                    objItem.Style = model.Style;

                                    try
                                    {
                                        // The new local code is reported through telService.addpp
                                        // with the first company's code and the base-info row id.
                                        // Any exception there is swallowed, so a failure does not
                                        // stop matching of the remaining rows.
                                        if (!string.IsNullOrWhiteSpace(model.GoodCode))
                                        {
                                            var corpInfo = new JXC_S_CorpInfoService().GetList(string.Empty, string.Empty);
                                            if (corpInfo.Count > 0)
                                                this.telService.addpp(corpInfo[0].CorpCode, dtEvsatraBaseInfo.Rows[0]["id"].ToString(), model.GoodCode);
                                        }

                                    }
                                    catch (Exception)
                                    {
                                    }


                                }
                                else
                                {
                                    // A local match is copied straight into the row's six good
                                    // fields.
                                    objItem.GoodCode = evsatraBaseInfoMatched.GoodCode;
                                    objItem.GoodName = evsatraBaseInfoMatched.GoodName;
                                    objItem.Factory = evsatraBaseInfoMatched.Factory;
                                    objItem.Unit = evsatraBaseInfoMatched.Unit;
                                    objItem.ApvNo = evsatraBaseInfoMatched.ApvNo;
                                    objItem.Style = evsatraBaseInfoMatched.Style;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An error aborts the remaining rows and is shown with the method name; rows
                // already matched keep their new values.
                MessageBox.Show(MethodInfo.GetCurrentMethod().Name + "发生错误:\n" + ex.Message, "提示");
            }
            finally
            {
                waitForm.Close();
                // The grid is refreshed on every exit path, including the early return for an
                // empty list.
                RefreshDgvDataSource();
            }
        }




        #region  

        /// <summary>
        /// Handlers in this region have empty bodies, so raising these events changes nothing.
        /// </summary>
        private void lbChkState_Click(object sender, EventArgs e)
        {

        }

        private void gbMain_Enter(object sender, EventArgs e)
        {

        }

        private void picQRcodeGZH_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void lblWxHand_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void txtSupplier_TextChanged(object sender, EventArgs e)
        {

        }

        private void labelBase9_Click(object sender, EventArgs e)
        {

        }

        private void labelBase4_Click(object sender, EventArgs e)
        {

        }

        private void cbPurManName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtRemark_TextChanged(object sender, EventArgs e)
        {

        }

        private void labelBase2_Click(object sender, EventArgs e)
        {

        }

        private void lab_djbh_Click(object sender, EventArgs e)
        {

        }

        private void labelBase19_Click(object sender, EventArgs e)
        {

        }

        private void datePurTime_ValueChanged(object sender, EventArgs e)
        {

        }

        private void labelBase14_Click(object sender, EventArgs e)
        {

        }

        private void lbMark_Click(object sender, EventArgs e)
        {

        }

        private void txtPurNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void labelBase6_Click(object sender, EventArgs e)
        {

        }

        private void txtOrder_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void panelBase1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void nudAllSaleRate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void lblBusiPriceSum_Click(object sender, EventArgs e)
        {

        }

        private void lab_Count_Click(object sender, EventArgs e)
        {

        }

        private void progressBarMain_Click(object sender, EventArgs e)
        {

        }

        private void cmsMain_Opening(object sender, CancelEventArgs e)
        {

        }

        private void tsmItemSelect_Click(object sender, EventArgs e)
        {

        }

        private void tsmItemFirstApv_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void tsmItemAdd_Click(object sender, EventArgs e)
        {

        }

        private void tsmItemAutoAdd_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

        }

        private void tsmItemDelete_Click(object sender, EventArgs e)
        {

        }

        private void tsmItemClearRecord_Click(object sender, EventArgs e)
        {

        }

        private void panelTTop_Paint(object sender, PaintEventArgs e)
        {

        }

        private void gbHistoryPrice_Enter(object sender, EventArgs e)
        {

        }

        private void dgvMinPrice_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void gbSafeCodeManger_Enter(object sender, EventArgs e)
        {

        }

        private void txtSafeCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblCodeLocation_Click(object sender, EventArgs e)
        {

        }

        private void lblGoodCodeTip_Click(object sender, EventArgs e)
        {

        }

        private void picQRcodeGZHMax_Click(object sender, EventArgs e)
        {

        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }

        private void pnlCoverDiv_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void panMove_Paint(object sender, PaintEventArgs e)
        {

        }




        #endregion

        private void gridViewData_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative row handles denote non-data rows, such as group rows, and these are left
            // unstyled.
            if (e.RowHandle < 0) return;

            // Parsing uses the formatted cell text. Text that fails to parse leaves the value at
            // 0, which turns off highlighting for that row.
            decimal.TryParse((gridViewData.GetRowCellDisplayText(e.RowHandle, gridViewData.Columns["Price"]) ?? "0").ToString(), out  decimal salePrice);
            decimal.TryParse((gridViewData.GetRowCellDisplayText(e.RowHandle, gridViewData.Columns["OldPrice"]) ?? "0").ToString(), out decimal oldPrice);

            //采购单中的价格匹配不一致的展示高亮颜色
            if (oldPrice > 0 && salePrice > 0 && salePrice != oldPrice)
            {
                // Highlights only when both prices are positive and differ. For example, Price
                // 10.50 with OldPrice 9.80 turns the row orchid, while an OldPrice of 0 leaves it
                // unchanged.
                e.Appearance.BackColor = Color.Orchid;
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, not during finalization,
            // before the base class releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
