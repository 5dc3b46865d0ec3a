using Evsatra.Base.Utility;
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 拆零记录
    /// </summary>
    public class JXC_Gsp_ClearupBucket
    {
        private int _id; 
        /// <summary>
        /// Holds DateTime.MinValue until set, because there is no initializer.
        /// </summary>
        private DateTime _DBData;
        private string _GoodName;
        private string _Style;
        private string _FactoryAddr;
        private string _Factory;
        /// <summary>
        /// Kept as text, so batch numbers with letters or leading zeros survive unchanged.
        /// </summary>
        private string _BatchNo;
        /// <summary>
        /// Default is 0 and no sign check is made, so a zero or negative quantity is accepted.
        /// </summary>
        private int _Quantity;
        private string _OperName;
        /// <summary>
        /// Shares its property names with JXC_Gsp_DressupBucket, which also has QualityStatus; code
        /// copying between the two must handle that extra field.
        /// </summary>
        private string _RePsnName;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 日期
        /// </summary>
        public DateTime DBData
        {
            get { return _DBData; }
            set { _DBData = value; }
        }

        /// <summary>
        /// 药品名称
        /// </summary>
        public string GoodName
        {
            get { return _GoodName; }
            set { _GoodName = value; }
        }

        /// <summary>
        /// 规格
        /// </summary>
        public string Style
        {
            get { return _Style; }
            set { _Style = value; }
        }

        /// <summary>
        /// 产地
        /// </summary>
        public string FactoryAddr
        {
            get { return _FactoryAddr; }
            set { _FactoryAddr = value; }
        }
        /// <summary>
        /// 生产厂家
        /// </summary>
        public string Factory
        {
            get { return _Factory; }
            set { _Factory = value; }
        }

        /// <summary>
        /// 批号
        /// </summary>
        private string _batchNoOld;
        /// <summary>
        /// 原批号(未截取)
        /// </summary>
        public string BatchNoOld
        {
            get { return _batchNoOld; }
            set { _batchNoOld = value; }
        }
        /// <summary>
        /// Setting BatchNo keeps the raw value in BatchNoOld and stores the SubstringFieldBatchNo result.
        /// </summary>
        public string BatchNo
        {
            get { return _BatchNo; }
            set
            {
                _batchNoOld = value;
                _BatchNo = FieldValueHelper.SubstringFieldBatchNo(value);
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }
                
        /// <summary>
        /// 拆零人
        /// </summary>
        public string OperName
        {
            get { return _OperName; }
            set { _OperName = value; }
        }
        /// <summary>
        /// 质管员
        /// </summary>
        public string RePsnName
        {
            get { return _RePsnName; }
            set { _RePsnName = value; }
        }


        /// <summary>
        /// 上次清斗数量
        /// </summary>
        public int BeforeQuantity { get; set; }
        /// <summary>
        /// 清斗数量
        /// </summary>
        public int CleanQuantity { get; set; }
        /// <summary>
        /// 清斗原因
        /// </summary>
        public string CleanReason { get; set; }
        /// <summary>
        /// 清斗单号
        /// </summary>
        public string ClearNo { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodCode { get; set; }
        /// <summary>
        /// 剩余数量
        /// </summary>
        public int LastQuantity { get; set; }
    }
}
