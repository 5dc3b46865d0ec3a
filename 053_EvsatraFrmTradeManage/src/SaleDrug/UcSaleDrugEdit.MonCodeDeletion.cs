/*
 * Part of the UcSaleDrugEdit control: removes a scanned JXC_Trd_MonCode from the sale's receipt
 * lines, switches the date pickers between optional and required by goods type, and releases
 * components. DeleteMonCode finds receipt lines whose ID matches the code's TrdID, then either
 * deletes the line through rcpService or reduces its quantities and totals. It then refreshes the
 * total, code list and goods list from mainModel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.TradeManage.SaleDrug
{
    public partial class UcSaleDrugEdit : UserControl
    {
        /// <summary>
        /// 删除选中的监管码
        /// </summary>        
        public void DeleteMonCode(JXC_Trd_MonCode monModel)
        {
            // The grid must be bound to a List of JXC_Trd_RcpList for this cast to yield the
            // lines.
            List<Evsatra.Busi.Entity.JXC_Trd_RcpList> modelLst = this.dgvRcpList.DataSource as List<Evsatra.Busi.Entity.JXC_Trd_RcpList>;
            foreach (Evsatra.Busi.Entity.JXC_Trd_RcpList model in modelLst)
            {
                if (model.ID.Equals(monModel.TrdID))
                {
                    // When the code covers the line's whole quantity, the line is deleted, but
                    // only after the user confirms.
                    if (model.Quantity == monModel.Quantity)
                    {
                        if (CommonUtil.ShowQuestion("将删除商品" + model.GoodName + model.Quantity.ToString() + model.Unit + ",是否继续?"))
                        {
                            rcpService.DelRcpModel(this.mainModel, model);
                        }

                    }
                    else
                    {
                        // Example: quantity 5, price 2, code quantity 2 gives quantity 3, line
                        // total 6, and the sale total drops by 4.
                        model.Quantity -= monModel.Quantity;
                        model.RcpQty -= monModel.Quantity;
                        model.TotalAmt = model.Quantity * model.Price;
                        this.mainModel.TotalAmt = this.mainModel.TotalAmt - monModel.Quantity * model.Price;
                        rcpService.UpdateRcpModel(this.mainModel, model, monModel, false);
                    }


                }


            }
            // The refresh runs even when the user declined the deletion.
            this.txtTotalAmt.Text = this.mainModel.TotalAmt.ToString();
            this.ucMonCode1.BindMonCode();
            this.BindGoodList();
            this.txtMonCode.Text = "";
            CommonUtil.SetControlFocus(this.txtMonCode);
        }

        public void SetDateTimeStyle()
        {
            // Goods type "5" makes both dates optional: unchecked by default and moved late in the
            // tab order.
            if (lbGoodType.Text == "5")
            {
                this.dateMftDate.ShowCheckBox = true;
                this.dateMftDate.Checked = false;
                this.dateMftDate.TabIndex = 100;

                this.dateUseMonth.ShowCheckBox = true;
                this.dateUseMonth.Checked = false;
                this.dateUseMonth.TabIndex = 101;
            }
            else
            {
                // Other types require both dates and place them third and fourth in the tab order.
                this.dateMftDate.ShowCheckBox = false;
                this.dateMftDate.Checked = true;
                this.dateMftDate.TabIndex = 3;

                this.dateUseMonth.ShowCheckBox = false;
                this.dateUseMonth.Checked = true;
                this.dateUseMonth.TabIndex = 4;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
