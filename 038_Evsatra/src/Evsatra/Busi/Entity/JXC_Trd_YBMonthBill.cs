/*
 * Holds one statement row: a sale reference, its date, two money amounts, a card number, an
 * institution code and a category. All seven properties are plain field accessors with no checks.
 * SaleTime is non-nullable and starts at DateTime.MinValue.
 */
using System;
using Evsatra.Base.Utility;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 数据库中 与社保对账单表 JXC_Trd_YBMonthBill 相对应的实体类
    /// </summary>
    public class JXC_Trd_YBMonthBill
    {
        private string _saleno;
        /// <summary>
        /// 药店门诊编码
        /// </summary>
        public string SaleNo
        {
            get { return _saleno;}
            set { _saleno = value; }
        }
        private DateTime _saletime;
        /// <summary>
        /// 费用发生日期
        /// </summary>
        public DateTime SaleTime
        {
            get { return _saletime; }
            set { _saletime = value; }
        }
        /// <summary>
        /// YBMoney and GRMoney are separate decimals with no derived total; amounts of 80 and 20
        /// make 100 only where a caller adds them.
        /// </summary>
        private decimal _ybmoney;
        /// <summary>
        /// 统筹支付/现金支付
        /// </summary>
        public decimal YBMoney
        {
            get { return _ybmoney; }
            set { _ybmoney = value; }
        }
        private decimal _grmoney;
        /// <summary>
        /// 个人账户支付/医疗账户支付;/个人账户支付
        /// </summary>
        public decimal GRMoney
        {
            get { return _grmoney; }
            set { _grmoney = value; }
        }
        /// <summary>
        /// Same name and type as JXC_Trd_SaleMain.SsNumber, but the two are not linked or checked
        /// against each other.
        /// </summary>
        private string _ssnumber;
        /// <summary>
        /// 社会保障卡号
        /// </summary>
        public string SsNumber
        {
            get { return _ssnumber; }
            set { _ssnumber = value; }
        }
        private string _medicalinstitutionID;
        /// <summary>
        /// 药店编码
        /// </summary>
        public string MedicalInstitutionID
        {
            get { return _medicalinstitutionID; }
            set { _medicalinstitutionID = value; }
        }
        private string _personcategory;
        /// <summary>
        /// 参保类型
        /// </summary>
        public string PersonCategory
        {
            get { return _personcategory; }
            set { _personcategory = value; }
        }
    }
}
