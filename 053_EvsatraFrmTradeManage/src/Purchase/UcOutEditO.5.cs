/*
 * Handles the purchase-out editing control's events. It converts goods sold by random quantity
 * from whole packages to split units, both for the good being entered and for the list rows
 * already stored, and writes the converted rows back to the database. It fills in missing good
 * codes from a remote catalogue, and picks the supplier or remote order. It keeps the price and
 * total fields in step. It also loads the clicked or arrow-selected grid row's good into the good
 * selector and shows its history prices. Conversion state lives in control Tag values and in each
 * row's ConversionState flag, so repeated clicks do not convert the same figures twice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection.Emit;
using System.Timers;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.TelService;
using Evsatra.Base.DrugCode;
using Newtonsoft.Json;
using Evsatra.Common.UserDataCrl.CorpInfo;

using Evsatra.Frm.CCSystem;
using Evsatra.Frm.MemberManage;
using System.Data.Common;

namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class UcOutEditO : UserControl
    {
        #region[事件处理]


        /// <summary>
        /// 拆零随机数转整数
        /// </summary>
        private void but_Dismantle_Click(object sender, EventArgs e)
        {
            var good = goodSelectControl1.Model;
            if (good != null && !string.IsNullOrWhiteSpace(good.GoodCode))
            {
                // Only random-quantity goods whose unit differs from the selected conversion unit
                // are converted; any other good skips straight to the list pass below.
                if (good.GoodType == (int)GoodType.随机数药品 && good.Unit?.ToLower().Trim() != cmbConversionUnit.Text?.ToLower().Trim())
                {
                    // The button's Tag holds the good that was last converted, and the Tag values
                    // of quantity, business price and price hold their figures from before that
                    // conversion.
                    var tagGood = but_Dismantle.Tag as JXC_Good_BaseInfo;
                    var cg = false;
                    if (tagGood != null && tagGood.GoodCode == good.GoodCode)
                    {
                        decimal outquantity = 0; decimal.TryParse(txtQuantity.Tag?.ToString(), out outquantity);
                        decimal ms = 0; decimal.TryParse(nudBusiPrice.Tag?.ToString(), out ms);
                        decimal bz = 0; decimal.TryParse(txtPrice.Tag?.ToString(), out bz);
                        decimal conversionrate = nudConversionRate.Value;

                        // If the current values equal the remembered ones already converted, they
                        // are left alone. For example, with a remembered quantity of 2 and price
                        // of 50 and a rate of 10, current values of 20 and 5 match, so cg stays
                        // false. Any other values, or a rate of 0, count as a new entry; its
                        // figures are remembered and then converted.
                        if (
                             conversionrate == 0
                             || outquantity != (txtQuantity.Value / conversionrate)
                             || ms != nudBusiPrice.Value * conversionrate
                             || bz != (txtPrice.Value * conversionrate)
                            )
                        {
                            cg = true;
                            txtQuantity.Tag = txtQuantity.Value;
                            nudBusiPrice.Tag = nudBusiPrice.Value;
                            txtPrice.Tag = txtPrice.Value;
                        }
                    }
                    else
                    {
                        // This is the first conversion for this good, so its figures are
                        // remembered and it is marked as the tagged good.
                        txtQuantity.Tag = txtQuantity.Value;
                        nudBusiPrice.Tag = nudBusiPrice.Value;
                        txtPrice.Tag = txtPrice.Value;
                        but_Dismantle.Tag = good;
                        cg = true;
                    }
                    if (cg)
                    {
                        var num = txtQuantity.Value;
                        var conversion = nudConversionRate.Value;
                        // Quantity is multiplied by the rate and both prices are divided by it.
                        // For example, 2 packages at 50 with a rate of 10 become 20 units at 5, so
                        // the total stays the same. A zero quantity or rate leaves the fields
                        // unchanged.
                        if (num > 0 && conversion > 0)
                        {
                            txtQuantity.Value = num * conversion;
                            txtPrice.Value = txtPrice.Value / conversion;
                            nudBusiPrice.Value = nudBusiPrice.Value / conversion;
                            SeTextTotalAmtValueSum();
                        }
                    }
                }
            }
            if (dgvPurList.Rows.Count > 0)
            {
                // con_purchaseLists is filled from the grid only when it is empty, so flags set on
                // it survive later clicks.
                if (con_purchaseLists == null || con_purchaseLists.Count < 1)
                {
                    con_purchaseLists = dgvPurList.DataSource as List<Evsatra.Busi.Entity.JXC_Trd_OutList>;
                }
                var chg = false;
                // The JSON round trip makes a separate copy of the rows. The grid is bound to this
                // copy, while the conversion flags are also set on con_purchaseLists.
                var newlist = JsonConvert.DeserializeObject<List<JXC_Trd_OutList>>(JsonConvert.SerializeObject(con_purchaseLists));
                string sql = "update JXC_Trd_OutList set ConversionState = 1,Quantity={1},Price={2},BusiPrice={3} where ID = '{0}'";
                var delsql = new List<string>();
                foreach (var item in newlist)
                {
                    JXC_Good_BaseInfo goodInfo = purchaseService.GetGoodInfoByGoodCode(item.GoodCode);
                    // Rows already flagged as converted are skipped, so a stored row is converted
                    // at most once across clicks.
                    if (!item.ConversionState && goodInfo != null && goodInfo.GoodType == (int)GoodType.随机数药品)
                    {
                        // chg is set for any unconverted random-quantity row, even one whose unit
                        // already matches. Such a row only causes the grid to be rebound, with no
                        // update statement added.
                        chg = true;
                        if (item.Unit?.ToLower() != goodInfo.ConversionUnit?.ToLower())
                        {
                            item.Quantity = item.Quantity * (decimal)goodInfo.ConversionRate;
                            item.Price = item.Price / (decimal)goodInfo.ConversionRate;
                            item.BusiPrice = item.BusiPrice / (decimal)goodInfo.ConversionRate;
                            item.ConversionState = true;
                            con_purchaseLists.Where(a => a.Id == item.Id).First().ConversionState = true;
                            // Each converted row gets an update statement that stores its new
                            // quantity and prices and marks ConversionState as 1.
                            delsql.Add(string.Format(sql, item.Id, item.Quantity, item.Price, item.BusiPrice));
                        }
                    }
                }
                if (chg)
                {
                    dgvPurList.DataSource = newlist;
                    dgvPurList.Refresh();
                    // All statements gathered in this pass are handed to ExecuteNonQueryTran
                    // together, after the grid already shows the new values.
                    DBHelper.ExecuteNonQueryTran(delsql);
                }
            }
        }

        /// <summary>
        /// Looks for rows with a fractional quantity and a good code, and passes each one's ID and
        /// row index to Dismantle.
        /// </summary>
        private void butChailing_Click(object sender, EventArgs e)
        {
            if (dgvPurList != null)
            {
                for (int i = 0; i < dgvPurList.RowCount; i++)
                {
                    int int_one = 0;
                    Decimal a;
                    // Rows whose quantity does not parse as a decimal are skipped.
                    if (!Decimal.TryParse(this.dgvPurList.Rows[i].Cells["Quantity"].Value?.ToString().TrimEnd(), out a))
                        continue;
                    // Casting to int truncates the value. For example, 2.5 becomes 2, and 2 is not
                    // equal to 2.5, so the row qualifies; a quantity of 3.0 does not.
                    int_one = (int)a;
                    if (int_one != a && !String.IsNullOrEmpty(this.dgvPurList.Rows[i].Cells["GoodCode"].Value?.ToString().TrimEnd()))
                    {
                        Dismantle(this.dgvPurList.Rows[i].Cells["ID"].Value.ToString().TrimEnd(), this.dgvPurList.Rows.IndexOf(dgvPurList.Rows[i]));
                    }
                }
            }
        }

        /// <summary>
        /// Handles rows that carry a remote item id (spid) but no local good code. It imports the
        /// remote item as a local good, then gives every row with the same spid that new code.
        /// </summary>
        private void 一键下载ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvPurList != null)
            {

                TelService.TelService teleservice = new TelService.TelService();
                for (int i = 0; i < dgvPurList.RowCount; i++)
                {
                    // Rows are processed only if the grid has an spid column.
                    if (dgvPurList.Rows[i].Index > -1 && dgvPurList.Columns.Contains("spid"))
                    {
                        if (!String.IsNullOrEmpty(this.dgvPurList.Rows[i].Cells["spid"].Value?.ToString()) && String.IsNullOrEmpty(this.dgvPurList.Rows[i].Cells["GoodCode"].Value == null ? "" : this.dgvPurList.Rows[i].Cells["GoodCode"].Value.ToString().TrimEnd()))
                        {

                            // The spid is sent wrapped in single quotes, with any quote inside it
                            // doubled, and the supplier name is sent alongside it.
                            DataTable dt = teleservice.get_spkfk(txtSupplier.Text.TrimEnd(), "'" + (this.dgvPurList.Rows[i].Cells["spid"].Value?.ToString() ?? "").Replace("'", "''") + "'");

                            if (dt != null)
                            {

                                if (dt.Rows.Count > 0)
                                {                                   
                                    // Only the first returned row is imported, and the good code
                                    // it returns is used for the matching rows.
                                    string newgid = ImportDurg(dt.Rows[0]);

                                    // Every row sharing this spid gets the new good code, both in
                                    // the grid and in the database. The outer loop then skips
                                    // those rows, since their GoodCode is no longer empty.
                                    for (int j = 0; j < dgvPurList.RowCount; j++)
                                    {
                                        if (this.dgvPurList.Rows[j].Cells["spid"].Value?.ToString().TrimEnd() == this.dgvPurList.Rows[i].Cells["spid"].Value.ToString().TrimEnd())
                                        {
                                            dgvPurList.Rows[j].Cells["GoodCode"].Value = newgid;
                                            JXC_Trd_PurchaseService tt = new JXC_Trd_PurchaseService();
                                            string sql = tt.GetListUpdateSql((this.dgvPurList.Rows[j].Cells["ID"].Value.ToString().TrimEnd()), newgid);
                                            DBHelper.ExecuteNonQuery(sql, CommandType.Text);
                                        }
                                    }
                                    // The first company record's code links the remote id to the
                                    // new good code. Any failure in this step is caught and
                                    // ignored, so the import itself still stands.
                                    try
                                    {
                                        if (newgid != "")
                                        {
                                            List<JXC_S_CorpInfo> list = new JXC_S_CorpInfoService().GetList("", "");
                                            if (list.Count > 0)
                                                teleservice.addpp(list[0].CorpCode, dt.Rows[0]["id"].ToString(), newgid);
                                        }
                                    }
                                    catch { }

                                }
                            }


                        }
                    }

                }
            }
        }

        private void nudBusiPrice_Leave(object sender, EventArgs e)
        {
            // Recalculates the amount when focus leaves the business price field.
            SetTxtTotalAmtValue();
        }

        private void nudBusiPrice_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtPrice_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter recalculates the total and then passes the key on to control_KeyDown.
            if (e.KeyData == Keys.Return)
            {
                SeTextTotalAmtValueSum();
                control_KeyDown(sender, e);
            }
        }

        private void txtPricePrice_ValueChanged(object sender, EventArgs e)
        {
            // Copies the typed price into the business price, so the two always match after an
            // edit. The price text must parse as a decimal.
            this.nudBusiPrice.Value = decimal.Parse(this.txtPrice.Text);
            SeTextTotalAmtValueSum();
        }

        private void dgvPurList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvPurList_DataSourceChanged(object sender, EventArgs e)
        {
            // Binding a new list to the grid refreshes both the total amount and the price sum.
            BindTotalAmt();
            BindPriceSum();
        }

        private void txtOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the order box runs the same query as the query button.
                but_Query.PerformClick();
            }
        }

        private void txtOrder_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Picks a remote order. When AppType is 1, the supplier and hide flag are taken from
            // that order as well.
            var temp = new FrmRemoteOrderSelect();
            if (temp.ShowDialog() == DialogResult.OK)
            {
                txtOrder.EditValue = temp.OrderNum;
                if (Global.Instance.AppType == 1)
                {
                    this.txtSupplier.Text = temp.Supplier;
                    // The seller id is looked up by supplier name, with "001" used when the id is
                    // null or no seller matches.
                    this.txtSupplier.Tag = DBHelper.ExecuteScalar("select ifnull(Id,'001') from jxc_b_seller where SupplierName='" + (txtSupplier.Text ?? "").Replace("'", "''") + "'", CommandType.Text);
                    if (this.txtSupplier.Tag == null)
                        this.txtSupplier.Tag = "001";
                    cb_Visible.Checked = temp.IsHide;
                }
                // The main record is saved before the query runs, and only when a supplier is set.
                if (!string.IsNullOrWhiteSpace(txtSupplier.Text))
                {
                    btnSavePurMain.PerformClick();
                    but_Query.PerformClick();
                }
            }
        }

        private void btnChangeVersion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Switches the purchase screen to version 2, then closes the FrmPurchase found three
            // parents up, if there is one.
            Global.GetInstance().UsePurchaseVersion = 2;
            Global.GetInstance().UpdateList();
            (this.Parent.Parent.Parent as FrmPurchase)?.Close();
        }

        private void txtSupplier_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the supplier box opens the seller search with the typed text.
            if (e.KeyChar == '\r')
            {
                this.lab_Count.Visible = false;
                try
                {
                    {
                        var list = dgvPurList.DataSource as List<Evsatra.Busi.Entity.JXC_Trd_OutList>;
                        // Once the grid holds at least one row, the supplier is locked and the
                        // seller search does not open.
                        if (list != null && list.Count > 0 && list[0] != null)
                        {
                            CommonUtil.ShowWarning("出库单已添加商品，不能更改供应商");
                            return;
                        }
                        frmQuerySeller seller = new frmQuerySeller(txtSupplier.Text, true);
                        var result = seller.ShowDialog();

                        if (result == DialogResult.OK)
                        {
                            txtSupplier.Tag = seller.Model.ID;
                            txtSupplier.Text = seller.Model.SupplierName;
                            // After a seller is chosen, its ID goes in the Tag and its name in the
                            // Text, and the box becomes read-only.
                            txtSupplier.ReadOnly = true;
                            this.cb_Visible.Checked = seller.Model.IsHide;
                            // Focus moves to the date if it is enabled, otherwise to the save
                            // button when quick save is on, otherwise to the purchase person box.
                            if (datePurTime.Enabled)
                                CommonUtil.SetControlFocus(datePurTime);
                            else if (Global.GetInstance().IsQuickSave)
                                CommonUtil.SetControlFocus(btnSavePurMain);
                            else
                                CommonUtil.SetControlFocus(cbPurManName);
                            // The main record is saved at once with the chosen supplier.
                            btnSavePurMain_Click(null, null);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex, true);
                }
            }
        }

        /// <summary>
        /// 触发ToolTip
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurList_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The tooltip is shown only over column header cells, where the row index is -1. It
            // sits 10 pixels left of the mouse and 20 below it, relative to the grid. For example,
            // with the mouse at (300,100) and the grid at (10,50), it appears at (280,70).
            if (e.ColumnIndex != -1 && e.RowIndex == -1)
            {
                Point p = this.PointToClient(Control.MousePosition);
                int x = p.X - this.dgvPurList.Location.X - 10;
                int y = p.Y - this.dgvPurList.Location.Y + 20;//鼠标的位置，控制ToolTip的位置
                toolTipColumnsSort.Show("单击排序", dgvPurList, x, y);
            }
            else
            {
                toolTipColumnsSort.Hide(dgvPurList);
            }
        }

        /// <summary>
        /// 关闭ToolTip
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurList_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            toolTipColumnsSort.Hide(dgvPurList);
        }

        private void dgvPurList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // When the grid's data source changes, the good list is rebound.
            BindGoodList();
        }

        /// <summary>
        /// key事件 选择药品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurList_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down select the good in the row one above or below the current row, and show
            // its history prices.
            if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && dgvPurList.DataSource != null)
            {
                try
                {
                    // Pressing past the first or last row gives an index that does not exist; the
                    // exception is caught and nothing happens.
                    int index = dgvPurList.CurrentRow.Index;
                    if (e.KeyCode == Keys.Down)
                        index++;
                    if (e.KeyCode == Keys.Up)
                        index--;
                    var goodcode = dgvPurList.Rows[index].Cells["goodcode"].Value.ToString();//查询流水单里面的商品可能信息没有最新的所以这里需要查询商品信息
                    // The code is loaded again from the row because the saved row may hold
                    // out-of-date good details.
                    goodSelectControl1.txtGoodCode.Text = goodcode;
                    // Focus goes to the good code box and then back to the grid, so arrow keys
                    // keep moving through the rows.
                    this.goodSelectControl1.txtGoodCode.Focus();
                    this.dgvPurList.Focus();
                    DisPlayHistoryPrice();
                }
                catch
                { }
            }
        }

        /// <summary>
        /// 点击选择商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurList_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the good of the current row into the selector; if there is no current row,
                // the error is caught and ignored.
                var goodcode = dgvPurList.Rows[dgvPurList.CurrentRow.Index].Cells["goodcode"].Value.ToString();//查询流水单里面的商品可能信息没有最新的所以这里需要查询商品信息
                goodSelectControl1.txtGoodCode.Text = goodcode;
                this.goodSelectControl1.txtGoodCode.Focus();
                this.dgvPurList.Focus();
                DisPlayHistoryPrice();
            }
            catch
            { }
        }

        private void cbShowHisPrice6Month_CheckedChanged(object sender, EventArgs e)
        {
            // History prices are shown again when the six-month filter is switched.
            DisPlayHistoryPrice();
        }

        #endregion

        /// <summary>
        /// Disposes the designer components when disposing is true, then calls the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
