using System;

namespace Evsatra.Common.YBHisface
{
    /// <summary>
    /// One line of an insured drug sale as uploaded by HisFaceUtility.CostDetailsSummit. Text
    /// fields start as "" and their getters turn null into "", so a row never sends null text to
    /// the native library.
    /// </summary>
    public class CostDetailEntity
    {
        #region 私有变量定义

        /// <summary>
        /// 记账号
        /// </summary>
        private string costNo;
        /// <summary>
        /// 医保记账业务-外部系统编号
        /// </summary>
        private String rcpNo;
        /// <summary>
        /// 记账时间
        /// </summary>
        private DateTime costStartDate;
        /// <summary>
        /// 医院药品编码
        /// </summary>
        private string drugNo = "";
        /// <summary>
        /// 医院药品名称
        /// </summary>
        private string drugName = "";
        /// <summary>
        /// 药品通用名
        /// </summary>
        private string prdctName = "";
        /// <summary>
        /// 剂型
        /// </summary>
        private string doseType = "";
        /// <summary>
        /// 规格
        /// </summary>
        private string style = "";
        /// <summary>
        /// 厂家地址
        /// </summary>
        private string factoryAddr="";
        /// <summary>
        /// 药品厂家
        /// </summary>
        private string factory="";
        /// <summary>
        /// 单价
        /// </summary>
        private decimal price;
        /// <summary>
        /// 收入数量
        /// </summary>
        private decimal count;
        /// <summary>
        /// 医保总金额
        /// </summary>
        private decimal amount;
        /// <summary>
        /// 单次用量
        /// </summary>
        private decimal singleUseCount;
        /// <summary>
        /// 次数(暂时没有)
        /// </summary>
        private string useFreq = "0";
        /// <summary>
        /// 商品类型
        /// </summary>
        private int _goodtype;
        /// <summary>
        /// 药品类型
        /// </summary>
        private int _drugtype;
        /// <summary>
        /// 项目代码
        /// </summary>
        private string _projectCode;
        #endregion

        #region 公有属性
        /// <summary>
        /// 记账号
        /// </summary>
        public string CostNo
        {
            // Returns "" rather than null so the upload can pass it straight to the native call.
            get { return costNo==null?"":costNo; }
            set { costNo = value; }
        }
        /// <summary>
        /// 记账业务-外部系统编号
        /// </summary>
        public String RcpNo
        {
            get { return rcpNo==null?"":rcpNo; }
            set { rcpNo = value; }
        }
        /// <summary>
        /// 记账时间
        /// </summary>
        public DateTime CostStartDate
        {
            // Has no null guard; an unset value stays DateTime.MinValue and is uploaded as
            // "0001-01-01".
            get { return costStartDate; }
            set { costStartDate = value; }
        }
        /// <summary>
        /// 医院药品编码
        /// </summary>
        public String DrugNo
        {
            get { return drugNo == null ? "" : drugNo; }
            set { drugNo = value; }
        }
        /// <summary>
        /// 医院药品名称
        /// </summary>
        public String DrugName
        {
            get { return drugName == null ? "" : drugName; }
            set { drugName = value; }
        }
        /// <summary>
        /// 药品通用名
        /// </summary>
        public String PrdctName
        {
            get { return prdctName == null ? "" : prdctName; }
            set { prdctName = value; }
        }
        /// <summary>
        /// 剂型
        /// </summary>
        public String DoseType
        {
            get { return doseType == null ? "" : doseType; }
            set { doseType = value; }
        }
        /// <summary>
        /// 规格
        /// </summary>
        public String Style
        {
            get { return style == null ? "" : style; }
            set { style = value; }
        }
        /// <summary>
        /// 厂家地址
        /// </summary>
        public String FactoryAddr
        {
            get { return factoryAddr == null ? "" : factoryAddr; }
            set { factoryAddr = value; }
        }
        /// <summary>
        /// 药品厂家
        /// </summary>
        public String Factory
        {
            // Can be any length here; the upload cuts it to its first 15 characters.
            get { return factory == null ? "" : factory; }
            set { factory = value; }
        }
        /// <summary>
        /// 单价
        /// </summary>
        public Decimal Price
        {
            // Price, Count and Amount are stored independently; nothing here checks that Amount
            // equals Price times Count.
            get { return price; }
            set { price = value; }
        }
        /// <summary>
        /// 收入数量
        /// </summary>
        public Decimal Count
        {
            get { return count; }
            set { count = value; }
        }
        /// <summary>
        /// 医保总金额
        /// </summary>
        public Decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        /// <summary>
        /// 单次用量
        /// </summary>
        public Decimal SingleUseCount
        {
            get { return singleUseCount; }
            set { singleUseCount = value; }
        }
        /// <summary>
        /// 次数(暂时没有)
        /// </summary>
        public String UseFreq
        {
            // Returned without a null guard, unlike the text properties above; setting it to null
            // sends null to the native call.
            get { return useFreq; }
            set { useFreq = value; }
        }
        /// <summary>
        /// 商品类型
        /// </summary>
        public int GoodType
        {
            get { return _goodtype; }
            set { _goodtype = value; }
        }
        /// <summary>
        /// 药品类型
        /// </summary>
        public int DrugType
        {
            get { return _drugtype; }
            set { _drugtype = value; }
        }

        /// <summary>
        /// 项目代码
        /// </summary>
        public  String ProjectCode
        {
            // Has no initial value and no null guard, so it stays null until set.
            get { return _projectCode; }
            set { _projectCode = value; }
        }
        #endregion
    }
}
