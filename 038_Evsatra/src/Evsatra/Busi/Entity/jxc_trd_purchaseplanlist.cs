/*
 * Holds one purchase-plan line with its goods, quantity, price, supplier and batch values. An _ext
 * subclass adds two audit values. Properties mostly wrap private m_ fields with no logic; the
 * exception is Style, whose getter strips four characters and writes the result back. The
 * constructor fixes the table name that TableName exposes read-only. No property copies or derives
 * another property's value, so each one must be filled separately.
 */
using System;

namespace Evsatra.Busi.Entity
{
    public class jxc_trd_PurchasePlanList
    {
        /// <summary>
        /// This is the only place the table name is set, because TableName has no setter.
        /// </summary>
        public jxc_trd_PurchasePlanList()
        {
            m_strTableName = "jxc_trd_purchaseplanlist";
        }

        #region attributes
        private string m_strTableName;
        private int m_Id;
        private string m_PurPlanNum;
        private string m_GoodCode;
        private string m_GoodName;
        private string m_Style;
        private string m_DoesType;
        private string m_Factory;
        private decimal m_QuantityZb;
        private string m_UsefulDate;
        private decimal m_Quantity;
        private decimal m_QuantityCurrent;
        private int m_QuantityOneDaySale;
        private decimal m_PriceLast;
        private decimal m_PriceZb;
        private decimal m_TotalAmt;
        private decimal m_PriceSale;
        private string m_Unit;
        private string m_FactoryAddr;
        private string m_ApvNo;
        private string m_Contacts;
        private string m_ContactsTel;
        private string m_RemarkList;
        private string m_djbh;
        private string m_spid;//商品ID
        private decimal m_shl;
        private string m_sxrq;
        private decimal m_kcshl;
        private string m_ImgUrl;

        #endregion

        #region Properties
        public string TableName
        {
            get { return m_strTableName; }
        }

        public int Id
        {
            set { m_Id = value; }
            get { return m_Id; }
        }

        public string PurPlanNum
        {
            set { m_PurPlanNum = value; }
            get { return m_PurPlanNum; }
        }

        public string GoodCode
        {
            set { m_GoodCode = value; }
            get { return m_GoodCode; }
        }

        public string GoodName
        {
            set { m_GoodName = value; }
            get { return m_GoodName; }
        }

        /// <summary>
        /// The setter stores input unchanged, and the cleaning happens on read.
        /// </summary>
        public string Style
        {
            set { m_Style = value; }
            get
            {
                // Removes every single quote, backslash, underscore and percent sign, then stores
                // the result back in m_Style, so the raw input is lost after the first read. For
                // example, setting "10mg_5'%" reads back as "10mg5". Null skips the cleaning and
                // is returned as null. Repeated reads return the same string.
                if (m_Style != null)
                    m_Style = m_Style.Replace("'", "").Replace("\\", "").Replace("_", "").Replace("%", "");
                return m_Style;
            }
        }

        public string DoesType
        {
            set { m_DoesType = value; }
            get { return m_DoesType; }
        }

        public string Factory
        {
            set { m_Factory = value; }
            get { return m_Factory; }
        }

        public decimal QuantityZb
        {
            set { m_QuantityZb = value; }
            get { return m_QuantityZb; }
        }

        /// <summary>
        /// UsefulDate and sxrq are strings, while MftDate is a non-nullable DateTime, so comparing
        /// dates held in the first two needs parsing first.
        /// </summary>
        public string UsefulDate
        {
            set { m_UsefulDate = value; }
            get { return m_UsefulDate; }
        }

        public decimal Quantity
        {
            set { m_Quantity = value; }
            get { return m_Quantity; }
        }

        public decimal QuantityCurrent
        {
            set { m_QuantityCurrent = value; }
            get { return m_QuantityCurrent; }
        }

        /// <summary>
        /// Whole number, unlike the decimal quantities around it, so a fractional daily figure
        /// cannot be stored here.
        /// </summary>
        public int QuantityOneDaySale
        {
            set { m_QuantityOneDaySale = value; }
            get { return m_QuantityOneDaySale; }
        }

        public decimal PriceLast
        {
            set { m_PriceLast = value; }
            get { return m_PriceLast; }
        }

        public decimal PriceZb
        {
            set { m_PriceZb = value; }
            get { return m_PriceZb; }
        }

        public decimal TotalAmt
        {
            set { m_TotalAmt = value; }
            get { return m_TotalAmt; }
        }

        public decimal PriceSale
        {
            set { m_PriceSale = value; }
            get { return m_PriceSale; }
        }

        public string Unit
        {
            set { m_Unit = value; }
            get { return m_Unit; }
        }

        public string FactoryAddr
        {
            set { m_FactoryAddr = value; }
            get { return m_FactoryAddr; }
        }

        public string ApvNo
        {
            set { m_ApvNo = value; }
            get { return m_ApvNo; }
        }

        public string Contacts
        {
            set { m_Contacts = value; }
            get { return m_Contacts; }
        }

        public string ContactsTel
        {
            set { m_ContactsTel = value; }
            get { return m_ContactsTel; }
        }

        public string RemarkList
        {
            set { m_RemarkList = value; }
            get { return m_RemarkList; }
        }

        public string djbh
        {
            get { return m_djbh; }
            set { m_djbh = value; }
        }
        public string spid
        {
            get { return m_spid; }
            set { m_spid = value; }
        }
        /// <summary>
        /// A separate decimal from Quantity and QuantityZb; nothing in the class keeps them in
        /// step.
        /// </summary>
        public decimal shl
        {
            get { return m_shl; }
            set { m_shl = value; }
        }
        public string sxrq
        {
            get { return m_sxrq; }
            set { m_sxrq = value; }
        }
        public decimal kcshl
        {
            get { return m_kcshl; }
            set { m_kcshl = value; }
        }
        public string ImgUrl
        {
            get { return m_ImgUrl; }
            set { m_ImgUrl = value; }
        }
        #endregion
        /// <summary>
        /// Plain auto-properties with no m_ backing field and no cleaning, unlike Style.
        /// </summary>
        public string BatchNo { get; set; }
        public string Zbz { get; set; }
        public string Lb { get; set; }
        public string SupplierID { get; set; }
        public string SupplierName { get; set; }
        /// <summary>
        /// Non-nullable, so an unset MftDate reads as DateTime.MinValue.
        /// </summary>
        public DateTime MftDate { get; set; }
        public string Dbz { get; set; }
        /// <summary>
        /// Both default to false when never assigned.
        /// </summary>
        public bool IsUseSaler { get; set; }
        public bool IsRetail { get; set; }
        /// <summary>
        /// 虚扩对应的匹配的正式商品SPID
        /// </summary>
        public string match_spid { get; set; }
        
        //业务员名称
        public string SalerName { get; set; }
        //业务员CODE
        public string SalerCode { get; set; }
        /// <summary>
        /// tm, spbh and zjm are plain strings with no link in this class to GoodCode or spid.
        /// </summary>
        public string tm { get; set; }
        public string spbh { get; set; }
        public string zjm { get; set; }
    }


    /// <summary>
    /// Adds audit values to a plan line. AuditTime here is non-nullable, unlike the nullable
    /// AuditTime on jxc_trd_PurchasePlanMain, so a line with no audit carries DateTime.MinValue.
    /// </summary>
    public class jxc_trd_PurchasePlanList_ext : jxc_trd_PurchasePlanList
    {
        public DateTime AuditTime { get; set; }
        public string AuditorName { get; set; }
    }
}
