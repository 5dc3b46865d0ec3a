using System.Collections.Generic;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using System.Collections.Concurrent;
namespace Evsatra.Frm.AppSale.BaseClass {
    /// <summary>
    /// One sold line per goods code and batch, with price, discount, member price, cost and
    /// commission figures. MftDate and UsefulDate are plain strings here, not DateTime, so they are
    /// kept as given and any parsing is left to the reader. IsGift is a string, not a bool.
    /// </summary>
    public class SaleBatchNo {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodName { get; set; }
        /// <summary>
        /// 批次
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 是否可以零售
        /// </summary>
        public bool IsCanRetail { get; set; }
        /// <summary>
        /// 是否赠品
        /// </summary>
        public string IsGift { get; set; }
        /// <summary>
        /// 赠品类型
        /// </summary>
        public string glGift { get; set; }
        /// <summary>
        /// 销售数量
        /// </summary>
        public decimal SaleNum { get; set; }
        /// <summary>
        /// 销售单价
        /// </summary>
        public decimal SalePrice { get; set; }
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal zk { get; set; }
        /// <summary>
        /// 折扣单价
        /// </summary>
        public decimal zkdj { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 完整的商品信息
        /// </summary>
        public JXC_Good_BaseInfo info { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public string MftDate { get; set; }
        /// <summary>
        /// 有效期至
        /// </summary>
        public string UsefulDate { get; set; }
        /// <summary>
        /// 成本价
        /// </summary>
        public decimal Cost { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public decimal Integral { get; set; }
        /// <summary>
        /// 会员价
        /// </summary>
        public decimal xj { get; set; }

        public int SellerID { get; set; }

        public string Factory { get; set; }
       

        public string Style { get; set; }

        /// <summary>
        /// dj_sn, FPrice and FPayment use explicit backing fields with no extra logic, so they
        /// behave like auto-properties and default to 0.
        /// </summary>
        int _dj_sn;

        /// <summary>
        /// 对照
        /// </summary>
        public int dj_sn
        {
            get { return _dj_sn; }
            set { _dj_sn = value; }
        }


        decimal _fprice;

        public decimal FPrice
        {
            get { return _fprice; }
            set { _fprice = value; }
        }

        decimal _fpayment;

        public decimal FPayment
        {
            get { return _fpayment; }
            set { _fpayment = value; }
        }

        /// <summary>
        /// ABC类销售额
        /// </summary>
        public decimal CommAmtABC { get; set; }

        public string BatchNoNew
        {

            get
            {

                // Recomputed from BatchNo on every read and never stored. To change this value,
                // change BatchNo.
                return FieldValueHelper.SubstringFieldBatchNo(this.BatchNo);
            }

        }

        /// <summary>
        /// 销售商品备注
        /// </summary>
        public string SaleGoodRemark { get; set; }
        /// <summary>
        /// 销售员姓名
        /// </summary>
        public string SellerName { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal CommAmt { get; set; }
        /// <summary>
        /// ABC类提成系数
        /// </summary>
        public string CommLevel { get; set; }
        /// <summary>
        /// 提成计算方法（金额or数量）
        /// </summary>
        public int CommLevelMethod { get; set; }
        /// <summary>
        /// 计提数量
        /// </summary>
        public decimal CommLevelQty { get; set; }
        /// <summary>
        /// 计提金额
        /// </summary>
        public decimal CommLevelMoney { get; set; }
        /// <summary>
        /// ABC类计提金额
        /// </summary>
        public decimal CommLevelAmt { get; set; }


        /// <summary>
        /// 社保流水号
        /// </summary>
        public string SBNo { get; set; }


        /// <summary>
        /// Null until assigned, because nothing here creates the list. ChkStateSpe below is derived
        /// from ChkState on each read and has no setter, so set ChkState to change it.
        /// </summary>
        public List<string> SafeCodes { get; set; }
        /// <summary>
		/// 审核状态0未核1核对
		/// </summary>
        public bool ChkState { get; set; }
        /// <summary>
        /// 审核状态（特殊）
        /// </summary>
        public string ChkStateSpe { get => ChkState ? "已审核" : "未审核"; }
        /// <summary>
        /// 商品类型（北京医保费用分解：1 按医保编码上传）
        /// </summary>
        public string GoodType { get; set; }
    }
}
