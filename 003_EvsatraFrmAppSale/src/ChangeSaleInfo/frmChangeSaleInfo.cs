/*
 * Edits one line of a sale in a modal dialog. The caller passes the line and the other lines of
 * the sale, and sets state to allow price edits. Load styles the form, binds the saler list and
 * the good's details, and locks fields by permission. Changing price or quantity recomputes the
 * total. OK checks stock through CheckCount, caps the total, then writes saler, price, quantity,
 * total, points and commission back into the same SaleInfo object and closes with DialogResult.OK
 * for the caller to read.
 */
using System;
using System.Collections.Generic;
using Evsatra.Busi.Entity;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.AppSale.ChangeSaleInfo
{
    /// <summary>
    /// 修改零售价格
    /// </summary>
    public partial class frmChangeSaleInfo : frmEdit
    {

        #region 自定义变量
        /// <summary>
        /// ChangeSaleInfoService
        /// </summary>
        private ChangeSaleInfoService bll = new ChangeSaleInfoService();
        /// <summary>
        /// Saleinfo
        /// </summary>
        private SaleInfo saleinfo = null;

        /// <summary>
        /// The other lines of the current sale; CheckCount sums their quantities to see how much
        /// stock is left.
        /// </summary>
        private List<SaleInfo> saleList = new List<SaleInfo>();
        #endregion

        #region 属性设置
        /// <summary>
        /// 销售商品信息
        /// </summary>
        public SaleInfo Saleinfo
        {
            get { return saleinfo; }
            set { saleinfo = value; }
        }
        #region 自定义属性值
        /// <summary>
        /// status,是否有修改零售价格的权限
        /// </summary>
        public bool state { get; set; }
        #endregion
        #endregion

        #region 构造函数
        public frmChangeSaleInfo()
        {
            InitializeComponent();
        }
        /// <param name="saleinfo"></param>
        public frmChangeSaleInfo(SaleInfo saleinfo, List<SaleInfo> SaleList)
            : this()
        {
            // The dialog edits this object in place, so the caller sees the changes through it or
            // through Saleinfo.
            this.saleinfo = saleinfo;
            this.saleList = SaleList;
        }
        #endregion

        #region 方法
        /// <summary>
        /// Needs saleinfo to be set already, because the current saler is selected by its SalerID
        /// once the list is bound.
        /// </summary>
        private void setSaler()
        {
            ((ComboBox)cbbSaler).DataSource = new ComboBoxItemService().GetUserList(0);
            ((ComboBox)cbbSaler).DisplayMember = "Text";
            ((ComboBox)cbbSaler).ValueMember = "Value";
            cbbSaler.SelectedValueEX = saleinfo.SalerID;
        }

        private void BindText()
        {
            // Code and name come from the sale line, while origin, style and unit come from the
            // good's base record.
            JXC_Good_BaseInfo Gmodel = bll.GetModel(saleinfo.GoodCode);
            txtCode.Text = saleinfo.GoodCode;
            txtName.Text = saleinfo.GoodName;
            txtAddress.Text = Gmodel.FactoryAddr;
            txtStyle.Text = Gmodel.Style;
            txtUnit.Text = Gmodel.Unit;
            txtSaleNum.Value = saleinfo.SaleNum;

            txtNewPrice.Value = saleinfo.SalePrice;
            txtAllPrice.Value = saleinfo.Allprice;
        }
        /// <summary>
        /// Price times whole quantity, formatted to four decimals: 12.50 × 3 gives "37.5000". If
        /// either box is blank the result is "0.0000".
        /// </summary>
        private string getAllPrice()
        {
            double allPrice = 0;
            if ((txtSaleNum.Text.Trim() != "") && (txtNewPrice.Text.Trim() != ""))
            {
                allPrice = Convert.ToDouble(txtNewPrice.Value)
                         * Convert.ToInt32(txtSaleNum.Value);
            }
            return allPrice.ToString("F4");
        }
        /// <summary>
        /// The designer wires both the price box and the quantity box to this handler, so editing
        /// either one refreshes the total.
        /// </summary>
        private void txtNewPrice_TextChanged(object sender, EventArgs e)
        {
            txtAllPrice.Text = getAllPrice();
        }
        private void frmChangeSaleInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The form has KeyPreview on, so Enter in any control moves focus as Tab would.
            if (e.KeyChar == (char)13)
            {
                SendKeys.Send("{tab}");
            }
        }
        private void frmChangeSaleInfo_Load(object sender, EventArgs e)
        {
            StyleSet.SetfrmEdit(this);
            // Without price rights the price box is disabled; a locked quantity comes from the
            // MonCode flag on the line.
            if (!state)
            {
                txtNewPrice.Enabled = false;  //不可修改
            }
            if (this.saleinfo.MonCode)
            {
                txtSaleNum.ReadOnly = true;
            }

			// Gives the disabled look to every TextBoxEx that is disabled here or in the designer.
			foreach (Control ctrl in this.panelData.Controls)
			{
				if (ctrl is TextBoxEx)
				{
					TextBoxEx txtEx = (TextBoxEx)ctrl;
					if (!txtEx.Enabled)
						StyleSet.setTextBoxEnabled(false, txtEx);
				}
			}

            try
            {
                setSaler();
                BindText();
            }
            catch (Exception ex)
            {
                // A lookup failure during setup is logged rather than thrown, leaving the form
                // open with whatever was bound.
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "初始化修改价格界面失败", ex, true);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!CheckCount())
            {
                CommonUtil.ShowWarning("此批号的数量不够，请修改商品购买数量！");
                txtSaleNum.Focus();
                return;
            }
            else
            {
                // The limit matches the eight integer and four decimal digits the total box
                // allows.
                if (txtAllPrice.Value > maxAllPrice)
                {
                    CommonUtil.ShowWarning("数量或价格过大，请重新录入！");
                    return;
                }
                JXC_Good_BaseInfo model = bll.GetModel(saleinfo.GoodCode);

                // The ratio of points to the old total must be taken before Allprice is
                // overwritten. For example, 10 points on 50.00 gives 0.2, so a new total of 40.00
                // gives 8 points.
                decimal Ratio = 0m;
                if (saleinfo.Allprice != 0)
                    Ratio = Convert.ToDecimal(saleinfo.Integral) / saleinfo.Allprice;

                saleinfo.SalerID = cbbSaler.SelectedValue.ToString();
                // The price is written back only when it is lowered, and a lowered price marks the
                // line "1Y".
                if (saleinfo.SalePrice > txtNewPrice.Value)
                {
                    saleinfo.SaleType = "1Y";   //特价销售
                    saleinfo.SalePrice = txtNewPrice.Value;
                }
                saleinfo.SaleNum = Convert.ToInt32(txtSaleNum.Value);
                saleinfo.Allprice = txtAllPrice.Value;
                // Points are zeroed when IsPtpIntegral is off, the line is "1Z" and it is not a
                // gift; otherwise the old ratio is applied to the new total.
                if (!GlobalSale.GetInstance().IsPtpIntegral && saleinfo.SaleType.Equals("1Z") && !saleinfo.IsGifts)
                {
                    saleinfo.Integral = 0f;
                }
                else
                {
                    saleinfo.Integral = Convert.ToSingle(Ratio * saleinfo.Allprice);
                }

                #region 判断回扣计算方式
                // CommMethod 0 gives no commission, 1 takes CommQty as a share of the total, and
                // any other value pays CommQty per unit sold.
                switch (model.CommMethod)
                {
                    case 0:      //不计算回扣
                        break;
                    case 1:      //金额比例
                        saleinfo.CommAmt = saleinfo.Allprice * model.CommQty;
                        break;
                    default:      //销售数量
                        saleinfo.CommAmt = saleinfo.SaleNum * model.CommQty;
                        break;
                }
                #endregion
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtSaleNum_Leave(object sender, EventArgs e)
        {
            // A blank or zero quantity is reset to 1 when focus leaves the box.
            if (string.IsNullOrEmpty(txtSaleNum.Text) || txtSaleNum.Text.Trim() == "0")
                txtSaleNum.Text = "1";
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted literal: a'b becomes a''b. Null
        /// is returned as null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Room left = stock + this line's current quantity − the quantities of matching lines. For
        /// example, stock 10, this line at 3 and matching lines totalling 7 give 6, so entering 6
        /// passes and 7 fails. Retail lines are checked against retail stock, and other lines
        /// against normal stock.
        /// </summary>
        private bool CheckCount()
        {
            int SaleNum = 0;
            // In batch mode both the stock and the matching lines are narrowed to this line's
            // batch number.
            if (GlobalSale.GetInstance().IsSltBatchNoSale)
            {
                string where = " batchno = '" + SqlEscape(saleinfo.BatchNo) + "' and goodcode = '" + SqlEscape(saleinfo.GoodCode) + "'";
                JXC_Good_Batch Bmodel = bll.GetBatch(where, "");
                foreach (SaleInfo s in this.saleList)
                {
                    if (s.GoodCode.Equals(saleinfo.GoodCode) && s.BatchNo.Equals(saleinfo.BatchNo) && s.SaleRetail == saleinfo.SaleRetail)
                    {
                        SaleNum = SaleNum + s.SaleNum;
                    }
                }
                if (saleinfo.SaleRetail)
                {
                    SaleNum = Bmodel.RetailsStkQty + saleinfo.SaleNum - SaleNum;
                }
                else SaleNum = Bmodel.StkQty + saleinfo.SaleNum - SaleNum;

                int num = Convert.ToInt32(txtSaleNum.Text);
                if (SaleNum < num)
                {
                    return false;
                }
            }
            else
            {
                JXC_Good_BaseInfo gmodel = bll.GetModel(saleinfo.GoodCode);
                foreach (SaleInfo s in this.saleList)
                {
                    // Without batch sales, a line matches on the same good and the same retail
                    // flag, as each flag draws on its own stock.
                    if (s.GoodCode.Equals(saleinfo.GoodCode) && s.SaleRetail == saleinfo.SaleRetail)
                    {
                        SaleNum = SaleNum + s.SaleNum;
                    }
                }
                if (saleinfo.SaleRetail)
                {
                    SaleNum = gmodel.RetailStkQty + saleinfo.SaleNum - SaleNum;
                }
                else SaleNum = gmodel.StkQty + saleinfo.SaleNum - SaleNum;

                int num = Convert.ToInt32(txtSaleNum.Text);
                if (SaleNum < num)
                {
                    return false;
                }
            }

            return true;
        }
        #endregion
        private const decimal maxAllPrice = 99999999.9999m;
    }
}
