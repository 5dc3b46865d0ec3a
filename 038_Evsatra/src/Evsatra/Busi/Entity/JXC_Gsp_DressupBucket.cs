/*
 * Records one whole-piece entry for a good: date, name, specification, origin, maker, batch,
 * quantity, quality status, the two people involved and a goods code. All members are simple
 * pass-through properties, and none is derived from another.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 整件记录
    /// </summary>
    public class JXC_Gsp_DressupBucket
    {
        /// <summary>
        /// ID and Quantity read 0 until assigned, and DBData reads DateTime.MinValue.
        /// </summary>
        private int _id; 
        private DateTime _DBData;
        private string _GoodName;
        private string _Style;
        private string _FactoryAddr;
        private string _Factory;
        /// <summary>
        /// JXC_Gsp_ClearupBucket's BatchNo setter keeps the raw text in BatchNoOld and stores a
        /// trimmed form from FieldValueHelper. Here BatchNo is stored exactly as set and there is
        /// no BatchNoOld, so the two classes can hold different text for the same batch.
        /// </summary>
        private string _BatchNo;
        /// <summary>
        /// Quantity is a plain int with no lower bound, so a negative value is accepted as is.
        /// </summary>
        private int _Quantity;
        /// <summary>
        /// QualityStatus is free text rather than a fixed set of values.
        /// </summary>
        private string _QualityStatus;
        /// <summary>
        /// OperName and RePsnName hold names only; no user IDs are kept.
        /// </summary>
        private string _OperName;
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
        public string BatchNo
        {
            get { return _BatchNo; }
            set { _BatchNo = value; }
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
        /// 质量状态
        /// </summary>
        public string QualityStatus
        {
            get { return _QualityStatus; }
            set { _QualityStatus = value; }
        }

        /// <summary>
        /// 拼箱人
        /// </summary>
        public string OperName
        {
            get { return _OperName; }
            set { _OperName = value; }
        }
        /// <summary>
        /// 复核人
        /// </summary>
        public string RePsnName
        {
            get { return _RePsnName; }
            set { _RePsnName = value; }
        }

        /// <summary>
        /// 商品编码 (the drawer's good, as JXC_Gsp_ClearupBucket and the till name it)
        /// </summary>
        public string GoodCode { get; set; }
      
    }
}
