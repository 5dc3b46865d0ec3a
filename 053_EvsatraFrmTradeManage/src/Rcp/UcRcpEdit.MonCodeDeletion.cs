/*
 * Removes a MonCode quantity from the receipt's goods lines and updates the receipt header to
 * match. DeleteMonCode finds the grid line whose ID equals the code's TrdID. If the code covers
 * the line's whole quantity, the line is removed; otherwise its quantity, amount and integral are
 * reduced. When mainModel.ChkState is set, the change goes through rcpService's adjustment calls,
 * together with the linked sale record, batch and stock-adjustment models; when it is not set, the
 * simpler update calls are used. The rest of the file covers the date pickers' optional state,
 * user-name checks when a field loses focus, quote escaping for text placed in SQL filters, and
 * disposal.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Frm.TradeManage.Rcp;
using System.Data;

namespace Evsatra.Frm.TradeManage.Rcp
{
    public partial class UcRcpEdit : UserControl
    {

        /// <summary>
        /// 监管码删除更新单据商品信息
        /// </summary>
        /// <param name="monModel"></param>
        public void DeleteMonCode(JXC_Trd_MonCode monModel)
        {
            // The grid's bound list is edited in place, so changes to an item also change the
            // object the grid shows.
            List<JXC_Trd_RcpList> list = dgvRcpList.DataSource as List<JXC_Trd_RcpList>;           
            foreach (JXC_Trd_RcpList item in list)
            {
                // The loop does not stop after a match, so every line with this ID is handled.
                if (item.ID.Equals(monModel.TrdID))
                {
                    //删除监管码，若数量全部退货则该商品删除
                    if (item.Quantity == monModel.Quantity)
                    {
                        if (CommonUtil.ShowQuestion("将删除商品" + item.GoodName + item.Quantity + item.Unit + ",是否继续?"))
                        {
                            // Header totals are reduced only after the user confirms, and before
                            // the service call, so the header sent already excludes this line.
                            mainModel.TotalAmt = mainModel.TotalAmt - item.TotalAmt;

                            mainModel.Integral = mainModel.Integral - item.Integral;

                            if (mainModel.ChkState)
                            {
                                //审核的先进货销售表进行数据回收
                                object obj = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + EscapeSqlText(mainModel.RcpNo) + "'");
                                JXC_Trd_SaleMain saleMain = GetSaleMainModel(mainModel, obj.ToString());
                                //销售单还有监管码的时候不让其改为false
                                if (ucMonCode1.dgvMonCode.Rows != null && !(ucMonCode1.dgvMonCode.Rows.Count > 1))
                                {
                                    saleMain.IsMonCode = false;
                                }
                                
                                // The list passed in holds one item, so saleDetails[0] is the
                                // detail for this line.
                                List<JXC_Trd_SaleList> saleDetails = GetSaleModelList(new List<JXC_Trd_RcpList>() { item }, obj.ToString());

                                JXC_Good_Batch batModel = GetBatchModel(item, 6);
                                JXC_Trd_StkAdjust staModel = GetAdjustModel(item, 6);
                                // Passes the updated header, the line, the sale header and detail,
                                // the batch and adjustment models, and the register number in one
                                // call.
                                rcpService.AdjDelRcpModel(mainModel, item, saleMain, saleDetails[0], batModel, staModel, Global.GetInstance().RegisterNo);
                            }
                            else
                            {
                                rcpService.DelRcpModel(mainModel, item);
                            }
                        }

                    }
                        //进货数量大于退货数量,则扣减该商品数量及批次库存
                    else
                    {
                        if(mainModel.ChkState)
                        {
                            // If the user declines, the code input is cleared and the method
                            // returns, so the refresh at the end does not run.
                            if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                            {
                                txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(txtMonCode); return;
                            }

                            // For example, with Quantity 10, a code quantity of 3 and Price 5,
                            // Quantity becomes 7 and TotalAmt becomes 35. The header's TotalAmt
                            // drops by 15.
                            item.Quantity -= monModel.Quantity;
                            item.RcpQty -= monModel.Quantity;
                            item.TotalAmt = item.Quantity * item.Price;
                            // The old integral is saved before it is recomputed. If no base info
                            // is found, item.Integral stays the same and the integral change is
                            // zero.
                            decimal integral = item.Integral;//原有可用积分
                            mainModel.TotalAmt = mainModel.TotalAmt - monModel.Quantity * item.Price;
                            JXC_Good_BaseInfo baseInfoModel = trdService.GetBaseInfoModel(item.GoodCode);
                            if (baseInfoModel != null)
                            {
                                // For example, TotalAmt 35 with GradeRate 0.1 gives 3.5. If the
                                // old value was 5, addCurIntegration is -1.5 and the header's
                                // integral drops by 1.5.
                                item.Integral = item.TotalAmt * baseInfoModel.GradeRate;//可用积分 商品积分系数                               
                            }
                            mainModel.AdjSubmitTime = commonService.GetNow();
                            object obj = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + EscapeSqlText(mainModel.RcpNo) + "'");
                            JXC_Trd_SaleMain saleMain = GetSaleMainModel(mainModel, obj.ToString());
                            List<JXC_Trd_SaleList> saleDetails = GetSaleModelList(new List<JXC_Trd_RcpList>() { item }, obj.ToString());
                            // The negated code quantity is passed so the batch and adjustment
                            // models record a decrease in stock.
                            JXC_Good_Batch batModel = GetBatchModelMonCode(item, -monModel.Quantity);
                            JXC_Trd_StkAdjust staModel = GetAdjustModelMonCode(item, -monModel.Quantity);

                            decimal addCurIntegration = item.Integral - integral;//客户本次销售扣回积分
                            mainModel.Integral = mainModel.Integral + addCurIntegration;//小票产生可用积分
                            // The same integral difference that was added to the header is passed
                            // on to the service.
                            rcpService.AdjUpdateRcpModel(mainModel, item, saleMain, saleDetails[0], batModel, staModel, monModel, false, Global.GetInstance().RegisterNo, addCurIntegration);
                        }
                        else
                        {
                            // Same arithmetic as the checked branch, but no sale, batch or
                            // adjustment records are built. Only the receipt is updated.
                            item.Quantity -= monModel.Quantity;
                            item.RcpQty -= monModel.Quantity;
                            item.TotalAmt = item.Quantity * item.Price;
                            decimal integral = item.Integral;//原有可用积分
                            JXC_Good_BaseInfo baseInfoModel = trdService.GetBaseInfoModel(item.GoodCode);
                            if (baseInfoModel != null)
                            {
                                item.Integral = item.TotalAmt * baseInfoModel.GradeRate;//可用积分 商品积分系数                               
                            }
                            decimal addCurIntegration = item.Integral - integral;//客户本次销售扣回积分
                            mainModel.TotalAmt = mainModel.TotalAmt - monModel.Quantity * item.Price;
                            mainModel.Integral = mainModel.Integral + addCurIntegration;//小票产生可用积分
                            rcpService.UpdateRcpModel(mainModel, item, monModel, false);
                        }

                    }
                }
            }
            // Runs even when no line matched or the full deletion was declined, so the display
            // always reflects mainModel.
            this.txtTotalAmt.Text = mainModel.TotalAmt.ToString();
            ucMonCode1.BindMonCode();
            BindGoodList();
            this.txtMonCode.Text = "";
            CommonUtil.SetControlFocus(txtMonCode);
        }

        public void SetDateTimeStyle()
        {
            // GoodType "5" makes the manufacture date and use month optional: they show unchecked
            // checkboxes and move to tab positions 100 and 101. Any other type checks them and
            // puts them at tab positions 3 and 4.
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

        private void txtSeller_Leave(object sender, EventArgs e)
        {
            // Empty text skips the check. A name that is not found shows an error, keeps focus on
            // the field and clears it.
            if (!string.IsNullOrEmpty(txtSeller.Text))
            {
                error.Clear();
                JXC_S_User model = rcpService.GetUserModel(" username='" + EscapeSqlText(txtSeller.Text.Trim()) + "'", "");
                if (model == null)
                {
                    CommonUtil.SetError(error, txtSeller, "用户不存在！");
                    CommonUtil.SetControlFocus(txtSeller);
                    txtSeller.Text = "";
                }
            }
        }

        private void txtExDeploy_Leave(object sender, EventArgs e)
        {
            // Same check as for the seller field, applied to txtExDeploy.
            if (!string.IsNullOrEmpty(txtExDeploy.Text))
            {
                error.Clear();
                JXC_S_User model = rcpService.GetUserModel(" username='" + EscapeSqlText(txtExDeploy.Text.Trim()) + "'", "");
                if (model == null)
                {
                    CommonUtil.SetError(error, txtExDeploy, "用户不存在！");
                    CommonUtil.SetControlFocus(txtExDeploy);
                    txtExDeploy.Text = "";
                }
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example a'b becomes a''b. Null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and the base class
            // then releases the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
