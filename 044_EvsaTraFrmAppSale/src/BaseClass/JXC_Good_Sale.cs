/*
 * Describes one goods line in a sale, mostly as auto-properties that store and return values
 * unchanged. A few members add behaviour: DisplayCost consults the GlobalSale singleton on each
 * read, MftDate and UsefulDate normalise text dates when they are assigned, BatchNoNew derives its
 * value from BatchNo through FieldValueHelper, and the two stock display texts format pairs of
 * quantities. Reference members such as SafeCodes and BatchPrice start null.
 */
using System;
using System.Collections.Generic;
using Evsatra.Frm.AppSale.BaseClass.Entity;


namespace Evsatra.Frm.AppSale.BaseClass
{
    public class JXC_Good_Sale
    {
        #region private 成员
        string _MftDate;
        string _UsefulDate;
        string _BatchNoNew;
        #endregion
        #region Get set 成员
        public int ID { get; set; }
        public int PID { get; set; }
        public int RID { get; set; }
        public int RowNum { get; set; }
        public string GoodCode { get; set; }
        public string GoodName { get; set; }
        public string BatchNo { get; set; }
        public string Unit { get; set; }
        public bool IsCanRetail { get; set; }
        public string IsGift { get; set; }
        public string glGift { get; set; }
        public decimal SaleNum { get; set; }
        public decimal SalePrice { get; set; }
        public decimal zk { get; set; }
        public decimal zkdj { get; set; }
        public decimal xj { get; set; }
        public decimal Integral { get; set; }
        public decimal Cost { get; set; }
        public decimal DisplayCost
        {
            get
            {
                // Cost is returned only while the shared GlobalSale instance has IsDisplayCost
                // set; otherwise 0 is returned, so a hidden cost reads the same as a real zero
                // cost, and the result can change between reads if that setting changes.
                if (GlobalSale.GetInstance().IsDisplayCost)
                {
                    return Cost;
                }
                return decimal.Zero;
            }
            set
            {

            }
        }
        public string Remark { get; set; }
        public decimal GradeRate { get; set; }
        public decimal RetailRate { get; set; }
        public string Error { get; set; }
        public string SellerName { get; set; }
        public int? SellerID { get; set; }
        public string MftDate
        {
            get { return _MftDate; }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    DateTime dt = DateTime.Now;
                    // Null, empty or whitespace input skips this and is stored as given. TryParse
                    // uses the current culture, and on success any time part is dropped and the
                    // date is re-rendered as yyyy-MM-dd. The initial DateTime.Now is overwritten
                    // by the out parameter and never stored.
                    if (DateTime.TryParse(value, out dt))
                    {
                        _MftDate = dt.ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        // Text that does not parse is not rejected: a 14-character string keeps
                        // only its first 10 characters, and text of 10 or fewer characters is
                        // stored unchanged.
                        if (value.Length > 10)
                        {
                            _MftDate = value.Substring(0, 10);
                        }
                        else
                        {
                            _MftDate = value;
                        }
                    }
                }
                else
                {
                    _MftDate = value;
                }
            }
        }
        public string UsefulDate
        {
            get { return _UsefulDate; }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    DateTime dt = DateTime.Now;
                    if (DateTime.TryParse(value, out dt))
                    {
                        // Parsed values get the same date part as MftDate followed by a midnight
                        // time, so two assignments on the same day store identical text.
                        _UsefulDate = dt.ToString("yyyy-MM-dd 00:00:00");
                    }
                    else
                    {
                        // Unparseable text longer than 10 characters is cut to 10 and given the
                        // midnight suffix, while shorter unparseable text gets no suffix, so
                        // stored values do not all share one shape.
                        if (value.Length > 10)
                        {
                            _UsefulDate = value.Substring(0, 10) + " 00:00:00";
                        }
                        else
                        {
                            _UsefulDate = value;
                        }
                    }
                }
                else
                {
                    _UsefulDate = value;
                }
            }
        }
        public decimal MinSalePrice { get; set; }
        public string Style { get; set; }
        public string Factory { get; set; }
        public decimal StkQty { get; set; }
        public decimal RetailStkQty { get; set; }
        public decimal NoSaleQty { get; set; }
        public decimal NoSaleRetailQty { get; set; }
        public decimal PurPrice { get; set; }
        public bool IsFavorable { get; set; }
        public decimal FPrice { get; set; }
        public decimal MemberPrice { get; set; }
        public string BatchNoNew
        {
            get
            {
                // Derived from BatchNo on every read. A value passed to the setter lands in
                // _BatchNoNew and does not change what this getter returns, so set BatchNo
                // instead.
                return FieldValueHelper.SubstringFieldBatchNo(this.BatchNo);
            }
            set
            {
                this._BatchNoNew = value;
            }
        }

        public string SaleGoodRemark { get; set; }
        public string StkNo { get; set; }
        public string ShelfNo { get; set; }
        public string ShelfName { get; set; }
        public string StkName { get; set; }
        public decimal SaleCommAmt { get; set; }
        public int SpecialDrgType { get; set; }
        public string StockDisplayText
        {
            get
            {
                // Joins the two quantities with " - ": StkQty 12 and RetailStkQty 3 give "12 - 3".
                // A decimal keeps its scale, so 12.50m prints as "12.50".
                return string.Format("{0} - {1}", this.StkQty, this.RetailStkQty);
            }
        }

        public string StockDisplayForBiddenText
        {
            get
            {
                // Same layout for the quantities that may not be sold: NoSaleQty 2 and
                // NoSaleRetailQty 0 give "2 - 0".
                return string.Format("{0} - {1}", this.NoSaleQty, this.NoSaleRetailQty);
            }
        }
        public string ApvNo { get; set; }
        /// <summary>
        /// 是否ABC商品(A  B  C)
        /// </summary>
        public string ABCState { get; set; }

        public string CommLevel { get; set; }

        public int CommLevelMethod { get; set; }

        public decimal CommLevelQty { get; set; }

        public decimal CommLevelMoney { get; set; }


        public decimal CommLevelAmt { get; set; }
        public string PayNo { get; set; }
        public string SBNo { get; set; }
        public int GoodType { get; set; }
        public string EpidemicManageType { get; set; }
        /// <summary>
        /// Not initialised here, so it is null until assigned. IsUploadSafeCode is a separate flag
        /// that nothing here ties to this list.
        /// </summary>
        public List<string> SafeCodes { get; set; }
        public bool IsUploadSafeCode { get; set; }
        public jxc_good_bargainprice_list BatchPrice { get; set; }

        #endregion


        public string GoodBarCode { get; set; }

        /// <summary>
        /// 当商品存在多倍积分活动时也开启了多倍积分修改，建议营业员核对积分金额 
        /// </summary>
        public bool IsMultiplyIntegral { get; set; }

        /// <summary>
        /// 医保商品
        /// </summary>
        public int? YBDrgType { get; set; }
        /// <summary>
        /// 医保商品
        /// </summary>
        public string YBDrgTypeText { get; set; }
    }
}
