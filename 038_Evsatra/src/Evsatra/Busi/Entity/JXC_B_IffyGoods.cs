/*
 * Holds one questioned-goods record as plain read/write properties with no validation. Every value
 * stays at its C# default until assigned: the ID and text fields are null, DealNO is 0, ModifyTime
 * is DateTime.MinValue, and the nullable StartTime and EndTime are null.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 疑问商品实体类
    /// </summary>
    public class JXC_B_IffyGoods
    {
        
        /// <summary>
        /// Unlike JXC_B_HealthFacility, this class generates no identifier, so ID stays null until
        /// a caller assigns one.
        /// </summary>
        private string _id;
        /// <summary>       
        /// 编号    
        /// </summary>       
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }


        private string _goodstdcode;
        /// <summary>
        ///  商品编码
        /// </summary>
        public string GoodStdCode
        {
            get { return _goodstdcode; }
            set { _goodstdcode = value; }
        }
        private string _dealtype;
        /// <summary>
        /// 处理类型
        /// </summary>
        public string DealType
        {
            get { return _dealtype; }
            set { _dealtype = value; }
        }
        /// <summary>
        /// Both StartTime and EndTime are nullable, so either bound can be left as null. Nothing
        /// checks that StartTime comes before EndTime.
        /// </summary>
        private DateTime? _starttime;
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime
        {
            get { return _starttime; }
            set { _starttime = value; }
        }
        private DateTime? _endtime;
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime
        {
            get { return _endtime; }
            set { _endtime = value; }
        }
        /// <summary>
        /// This is a 64-bit integer, so only numeric values fit. An unset number reads as 0 and
        /// cannot be told apart from an assigned 0.
        /// </summary>
        private long _dealno;
        /// <summary>
        /// 药监处理编号
        /// </summary>
        public long DealNO
        {
            get { return _dealno; }
            set { _dealno = value; }
        }
        private string _dealmemo;
        /// <summary>
        /// 备注
        /// </summary>
        public string DealMemo
        {
            get { return _dealmemo; }
            set { _dealmemo = value; }
        }
        private string _dealorgname;
        /// <summary>
        /// 药监局名称
        /// </summary>
        public string DealOrgName
        {
            get { return _dealorgname; }
            set { _dealorgname = value; }
        }
        /// <summary>
        /// ModifyTime is non-nullable and is not updated automatically when other properties are
        /// changed.
        /// </summary>
        private DateTime _modifytime;
        /// <summary>
        /// 更改时间
        /// </summary>
        public DateTime ModifyTime
        {
            get { return _modifytime; }
            set { _modifytime = value; }
        }
        private string _batchno;
        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNo
        {
            get { return _batchno; }
            set { _batchno = value; }
        }
        private string _productname;
        /// <summary>
        /// 商品通用名称
        /// </summary>
        public string ProductName
        {
            get { return _productname; }
            set { _productname = value; }
        }
    }
}
