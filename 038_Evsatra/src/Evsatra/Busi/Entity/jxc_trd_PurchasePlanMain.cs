/*
 * Holds one purchase-plan record with its number, maker, supplier, status, auditor, amount and
 * return-contact values. Most values sit in private m_ fields behind plain get/set properties that
 * have no logic. AuditTime, SubmitTime and the later contact and return values are auto-properties
 * instead. The constructor fixes the table name, which TableName exposes read-only.
 */
using System;


namespace Evsatra.Busi.Entity
{
    public class jxc_trd_PurchasePlanMain
    {
        /// <summary>
        /// This is the only place the table name is set; TableName has no setter, so every instance
        /// reports the same table.
        /// </summary>
        public jxc_trd_PurchasePlanMain()
        {
            m_strTableName = "jxc_trd_purchaseplanmain";
        }

        #region attributes
        private string m_strTableName;
        private int m_Id;
        private string m_PurPlanNum;
        /// <summary>
        /// The string is parsed with the current culture each time an instance is created. Day and
        /// month are both 1, so under a Gregorian culture the result is noon on 1 January 1775
        /// whether the culture reads month or day first. An unset PurPlanTime therefore holds that
        /// date, not DateTime.MinValue.
        /// </summary>
        private DateTime m_PurPlanTime = DateTime.Parse("1/1/1775 12:00:00");
        private int m_MakerId;
        private string m_MakerName;
        private decimal m_TotalAmt;
        private string m_Remark;
        private string m_SupplierId;
        private string m_SupplierName;
        private int m_PurPlanStatus;
        private int m_AuditorId;
        private string m_AuditorName;
        private string m_OrderNum;

        #endregion

        #region Properties
        /// <summary>
        /// Read-only view of the constructor's constant; it cannot be changed after construction.
        /// </summary>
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

        public DateTime PurPlanTime
        {
            set { m_PurPlanTime = value; }
            get { return m_PurPlanTime; }
        }

        public int MakerId
        {
            set { m_MakerId = value; }
            get { return m_MakerId; }
        }

        public string MakerName
        {
            set { m_MakerName = value; }
            get { return m_MakerName; }
        }

        public decimal TotalAmt
        {
            set { m_TotalAmt = value; }
            get { return m_TotalAmt; }
        }

        public string Remark
        {
            set { m_Remark = value; }
            get { return m_Remark; }
        }

        public string SupplierId
        {
            set { m_SupplierId = value; }
            get { return m_SupplierId; }
        }

        public string SupplierName
        {
            set { m_SupplierName = value; }
            get { return m_SupplierName; }
        }

        public int PurPlanStatus
        {
            set { m_PurPlanStatus = value; }
            get { return m_PurPlanStatus; }
        }

        public int AuditorId
        {
            set { m_AuditorId = value; }
            get { return m_AuditorId; }
        }

        public string AuditorName
        {
            set { m_AuditorName = value; }
            get { return m_AuditorName; }
        }

        /// <summary>
        /// Nullable, unlike PurPlanTime, so these stay null until assigned instead of taking a
        /// default date.
        /// </summary>
        public DateTime? AuditTime { get; set; }

        public DateTime? SubmitTime { get; set; }

        public string OrderNum
        {
            set { m_OrderNum = value; }
            get { return m_OrderNum; }
        }


        #endregion

        #region 2016-11-21
        public string ContactsYd { get; set; }
        public string ContactsTelYd { get; set; }
        #endregion
        #region 20161212
        /// <summary>
        /// IsBack defaults to false. BackTime, BackPerson and BackPersonTel stay null until set,
        /// and nothing in the class ties them to IsBack.
        /// </summary>
        public bool IsBack { get; set; }
        public DateTime? BackTime { get; set; }
        public string BackPerson { get; set; }
        public string BackPersonTel { get; set; }
        #endregion
    }
}
