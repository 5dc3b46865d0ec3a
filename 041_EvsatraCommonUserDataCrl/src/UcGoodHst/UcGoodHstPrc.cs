/*
 * Fills a panel with supplier details, product details and recent purchase prices for one product
 * and supplier pair. Callers set GoodCode and SupplierID and then call BindInfo. Nothing loads
 * before that call, and each call reads all data again through the service. Supplier data needs
 * only SupplierID and product data needs only GoodCode, but the price grid needs both. Any failure
 * is logged, and labels filled before it keep their new text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;

namespace Evsatra.Common.UserDataCrl.UcGoodHst
{
    /// <summary>
    /// 历史价格
    /// </summary>
    public partial class UcGoodHstPrc : UserControl
    {
        UcGoodHstPrcService service = new UcGoodHstPrcService();
        #region 属性
        public string GoodCode { get; set; }
        public string SupplierID { get; set; }
        #endregion 属性
        public UcGoodHstPrc()
        {
            InitializeComponent();
        }
        #region 方法
        public void BindInfo()
        {
            try
            {
                // The grid is styled before any check, so this happens even when neither property
                // is set.
                StyleSet.SetDataGridView(this.dgvPrice);
                if (!string.IsNullOrEmpty(this.SupplierID))
                {
                    JXC_B_Seller suppModel = service.GetSellerModel(this.SupplierID);
                    if (suppModel != null)
                    {
                        string supName = suppModel.ID.ToString() + "-" + suppModel.SupplierName;
                        // Text longer than 23 characters is cut to 23 and followed by "...", so a
                        // 30-character name shows as 26 characters. The tooltip below always holds
                        // the full text.
                        if (supName.Length > 23)
                        {
                            this.lbSupplier.Text = supName.Substring(0, 23) + "...";
                        }
                        else
                        {
                            this.lbSupplier.Text = supName;
                        }
                        this.toolTip1.SetToolTip(this.lbSupplier, supName);
                        // The unpaid amount is fetched only when a supplier record is found.
                        // Otherwise this label keeps its previous text.
                        decimal amt = service.GetWaitAmtBySupplierID(this.SupplierID);
                        this.lbWaitPayAmt.Text = amt.ToString();
                    }
                }
                if (!string.IsNullOrEmpty(this.GoodCode))
                {
                    JXC_Good_BaseInfo goodInfo = service.GetBaseInfoModel(GoodCode);
                    if (goodInfo != null)
                    {
                        string goodName = goodInfo.GoodCode + "-" + goodInfo.GoodName;
                        if (goodName.Length > 23)
                        {
                            this.lbGood.Text = goodName.Substring(0, 23) + "...";
                        }
                        else
                        {
                            this.lbGood.Text = goodName;
                        }
                        this.toolTip1.SetToolTip(this.lbGood, goodName);
                        // goodName is reused for the factory and style line, which is cut at 23
                        // characters in the same way.
                        goodName = goodInfo.Factory + "|" + goodInfo.Style;
                        if (goodName.Length > 23)
                        {
                            this.lbFactory.Text = goodName.Substring(0, 23) + "...";
                        }
                        else
                        {
                            this.lbFactory.Text = goodName;
                        }
                        this.toolTip1.SetToolTip(this.lbFactory, goodName);
                        this.lbNewPurcPrice.Text = goodInfo.NewPurcPrice.ToString();
                        this.lbNewRetailPurcPrice.Text = goodInfo.NewRetailPurcPrice.ToString();
                        this.lbSalePrice.Text = goodInfo.SalePrice.ToString();
                        this.lbRetailPrice.Text = goodInfo.RetailPrice.ToString();
                    }
                }
                if (!string.IsNullOrEmpty(this.SupplierID) && !string.IsNullOrEmpty(this.GoodCode))
                {
                    // Single quotes in both values are doubled before they are placed in the
                    // quoted filter text.
                    string where = " GoodCode='" + this.GoodCode.Replace("'", "''") + "' and SupplierID='" + this.SupplierID.Replace("'", "''") + "'";
                    // Rows are sorted with the newest arrival first, and the limit clause keeps
                    // ten rows starting at offset 0.
                    string order = " GoodArrTime desc limit 0,10";
                    List<JXC_Trd_BuyList> lst = service.GetBuyList(where, order);
                    // The grid columns bind to GoodArrTime, BatchNo, Price and RetailPrice of each
                    // returned item through their DataPropertyName.
                    this.dgvPrice.DataSource = lst;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "历史价格初始化失败!", ex, true);
            }
        }
        #endregion 方法
    }
}
