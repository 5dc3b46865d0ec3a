/*
 * Turns raw grid values into readable text and imports downloaded order lines into the receiving
 * record being edited. The grid handler maps boolean columns to fixed yes/no or audited labels,
 * maps status and goods-type codes through Global lookups, and maps quality-related columns
 * through lookup tables via CommonHandle.SetCellValueDev. The download handler first saves the
 * current header and then opens frmDownLoadMain with the receipt number. It builds a header from
 * the form, the first downloaded line's supplier and the first CCS record's order id, totals the
 * amounts, and asks before saving through buyInService. After a successful save it appends the
 * lines to the grid and the supervision codes to ucMonCode1, then locks editing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.CCSystem.CollaborativeCommerceSystem;

namespace Evsatra.Frm.TradeManage.BuyIn
{
    public partial class UcBuyInEdit : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer created container components, so the
            // guard avoids a null dereference during managed disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns not matched here keep the grid's default text. Any conversion error is logged
        /// rather than rethrown, so one bad cell cannot break painting.
        /// </summary>
        private void dgvBuyList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

            try
            {
                if (e.Column.FieldName == "State")
                {
                    // Null counts as not audited, so a State cell with no value still shows the
                    // unaudited label rather than a blank.
                    if (e.Value == null || Convert.ToBoolean(e.Value) != true)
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
                    if (e.Value != null && Convert.ToBoolean(e.Value)==true)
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
                    if (e.Value != null && Convert.ToBoolean(e.Value) == true)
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
                    // Null and empty values are skipped because Convert.ToInt32 would throw on an
                    // empty string. Such cells keep their default display text.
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

                    // These columns are translated by CommonHandle.SetCellValueDev using the
                    // lookup table passed for each column.
                    CommonHandle.SetCellValueDev(e, htQltyCase);
                }
              
                else if (e.Column.FieldName == "PackCase")
                {

                    CommonHandle.SetCellValueDev(e, htPackCase);
                }
                else if (e.Column.FieldName == "UnqlfRsn")
                {

                    CommonHandle.SetCellValueDev(e, htUnqlfRsn);
                }
                else if (e.Column.FieldName == "FaceQlty")
                {

                    CommonHandle.SetCellValueDev(e, htFaceQlty);
                }
                else if (e.Column.FieldName == "VerifyRst")
                {

                    CommonHandle.SetCellValueDev(e, htVerifyRst);
                }
                else if (e.Column.FieldName == "IsOrdNo")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value) == true)
                    {
                        e.DisplayText = "是";
                    }
                    else
                    {
                        e.DisplayText = "否";
                    }
                }
              

                
            }
            catch (Exception socx)
            {
                // Every exception from the formatting branches ends up here and is logged under
                // the trade-manage source.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "更改单元格显示值出错!", socx, true);
            }
        }
    
        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            try
            {
                //将原验收单先保存下来
                btnAddBuyMain_Click(null, null);
                frmDownLoadMain frmDownLoadGoods = new frmDownLoadMain();
                frmDownLoadGoods.InStkNo = txtInStkNo.Text;
                if (frmDownLoadGoods.ShowDialog() == DialogResult.OK)
                {
                    JXC_Trd_BuyMain modelMain = GetMainModelFromFrm();
                   // Supplier data comes from the first downloaded line, so a dialog that returns
                   // OK with an empty list throws here. The exception is logged by the catch at
                   // the end.
                   modelMain.SupplierID = frmDownLoadGoods.ListModelList[0].SupplierID;
                    modelMain.SupplierName = frmDownLoadGoods.ListModelList[0].SupplierName;
                    Model = modelMain;
                    List<JXC_Trd_BuyList> ListModelList = frmDownLoadGoods.ListModelList;
                    List<JXC_Trd_MonCode> ListMonCode = frmDownLoadGoods.ListMonCode;
                    ccsList = frmDownLoadGoods.ListCCSList;
                    // The order number is taken from the first CCS record only, even if several
                    // records were downloaded.
                    modelMain.OrdNo = ccsList[0].Order_Id;
                    //是否有监管码
                    if (ListMonCode != null)
                    {
                        if (ListMonCode.Count > 0)
                        {
                            modelMain.IsMonCode = true;
                            Model.IsMonCode = true;
                        }
                    }

                    foreach (JXC_Trd_BuyList bl in ListModelList)
                    {
                        // Each line inherits the header's arrival time. Both review timestamps are
                        // reset to DateTime.MinValue so the lines start unreviewed.
                        bl.GoodArrTime =Convert.ToDateTime(modelMain.GoodArrTime);
                        bl.AdjSubmitTime = DateTime.MinValue;//修改人提交时间
                        bl.FirstChkTime = DateTime.MinValue;
                        // Totals accumulate on top of whatever GetMainModelFromFrm returned. For
                        // example, starting from zero, lines with TotalAmt 100 and 50 and
                        // PresellTotalAmt 130 and 60 give 150 and 190, and the profit recomputed
                        // on the last pass is 40.
                        modelMain.TotalAmt += bl.TotalAmt;
                        modelMain.PresellTotalAmt += bl.PresellTotalAmt;
                        modelMain.PreProfit = modelMain.PresellTotalAmt - modelMain.TotalAmt;
                    }
                    txtTotalAmt.Text = modelMain.TotalAmt.ToString();
                    txtPresellTotalAmt.Text = modelMain.PresellTotalAmt.ToString();
                    // Profit is recomputed from the two text boxes just filled, so it matches what
                    // the user sees.
                    txtPreProfit.Text = (Convert.ToDecimal(txtPresellTotalAmt.Text) - Convert.ToDecimal(txtTotalAmt.Text)).ToString();

                    if (CommonUtil.ShowQuestion("是否生成收货及验收单？"))
                    {
                        //如果已经存在主表数据则更新主表表数据
                        //添加验收主表、 验收表、监管码表数据
                        bool flag = false;
                        // An existing header is updated and gets the new lines. Otherwise the
                        // header, lines, codes and CCS records are inserted together.
                        if (buyInService.GetBuyMainModel(frmDownLoadGoods.InStkNo) != null)
                        {
                          flag = buyInService.UpdateBuyMainAndAddBuyInList(modelMain, ListModelList, ListMonCode);
                        }
                        else
                        {
                            flag = buyInService.AddBuyInMainAndBuyInList(modelMain, ListModelList, ListMonCode, ccsList);
                        }

                        if (flag)
                        {
                            txtOrdNo.Text = modelMain.OrdNo;
                            txtOrdNo.ReadOnly = true;
                            CommonUtil.SetContainerReadEable(gbDetail, true);
                            //如果使用监管码,设置监管码只读属性
                            txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                            goodSelectControl1.txtGoodCode.ReadOnly = true;
                            goodSelectControl1.btnSelectGood.Enabled = false;
                            btnEdit.Enabled = false;
                            if (txtMonCode.ReadOnly == true)
                            {
                                CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
                            }
                            else
                            {
                                CommonHandle.SetMonCodeFocus(this.txtMonCode);
                            }
                            // The grid's DataSource must already be a List of JXC_Trd_BuyList for
                            // this cast to succeed. The new lines are appended to that same list.
                            List<JXC_Trd_BuyList> blInfoList = (List<JXC_Trd_BuyList>)gridControl1.DataSource;
                            foreach (JXC_Trd_BuyList bl in ListModelList)
                            {
                                blInfoList.Add(bl);
                            }
                            // Clearing and reassigning the same list instance forces the grid to
                            // rebind and show the appended rows.
                            gridControl1.DataSource = null;
                            gridControl1.DataSource = blInfoList;

                            //验收监管码
                            if (ListMonCode != null && ListMonCode.Count > 0)
                            {
                                //监管码
                                foreach (JXC_Trd_MonCode mc in ListMonCode)
                                {

                                    // Each downloaded code is added to the supervision-code grid
                                    // before the form is reset.
                                    ucMonCode1.dgvMonCode.AddRow<JXC_Trd_MonCode>(0, mc);
                                }
                            }
                            ResetFrm();
                        }
                        // This runs whether or not the save succeeded. Once CCS records exist,
                        // further downloads, detail editing and deletion are disabled.
                        if (ccsList != null)
                        {
                            btnDownLoad.Enabled = false;
                            CommonUtil.SetContainerReadEable(gbDetail,false);
                            btnDel.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception fx)
            {
                // Failures anywhere in the download flow, including the dialog and the save, are
                // logged here instead of propagating to the caller.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购单信息初始化失败！", fx, true);
            }
        }
    }
}
