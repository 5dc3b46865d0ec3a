using System;
using EvsaTra.Elralor.YiBao.Std.Entity;
using System.Collections.Concurrent;
using System.Windows;
namespace Evsatra.Frm.AppSale.BaseClass {
    /// <summary>
    /// 销售单主表
    /// </summary>
    public class SaleMain {
        /// <summary>
        /// 销售单号
        /// </summary>
        public string SaleNo { get; set; }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public int? OperID { get; set; }
        /// <summary>
        /// 操作员名称
        /// </summary>
        public string OperNme { get; set; }
        /// <summary>
        /// 销售员
        /// </summary>
        public int? SellerID { get; set; }
        /// <summary>
        /// 单品数优惠金额
        /// </summary>
        public decimal FavorableAmt2 { get; set; }
        /// <summary>
        /// 订单优惠金额
        /// </summary>
        public decimal OrderFavorableAmt { get; set; }
        /// <summary>
        /// 销售员名称
        /// </summary>
        public string SellerNme { get; set; }
        /// <summary>
        /// 抹零金额
        /// </summary>
        public decimal MalingAmt { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal DueAmt { get; set; }
        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal FavorableAmt { get; set; }
        /// <summary>
        /// 实收金额
        /// </summary>
        public decimal Payment { get; set; }
        /// <summary>
        /// 打折率
        /// </summary>
        public decimal Discount { get; set; }
        /// <summary>
        /// 实收金额
        /// </summary>
        public decimal RevAmt { get; set; }
        /// <summary>
        /// 支付类型
        /// </summary>
        public decimal PayType { get; set; }
        /// <summary>
        /// 会员ID
        /// </summary>
        public int MemberID { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public decimal Integral { get; set; }
        /// <summary>
        /// 会员名称
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// 会员年龄
        /// </summary>
        public string MemberAge { get; set; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string MemberCarNo { get; set; }
        /// <summary>
        /// 会员电话
        /// </summary>
        public string MemberTel { get; set; }
        /// <summary>
        /// 会员地址
        /// </summary>
        public string MemberAddress { get; set; }
        /// <summary>
        /// 剩余金额
        /// </summary>
        public decimal MonBalance { get; set; }
        /// <summary>
        /// 交易时间
        /// </summary>
        public string TrdTime { get; set; }
        /// <summary>
        /// 会员对象
        /// </summary>
        public JXC_B_Member _Member { get; set; }
        /// <summary>
        /// IsReturnIn is a plain int with no logic and does not drive IsRtnIn or ShowRtnIn, which
        /// are set separately. PayMoneyType starts as "应收" unless changed.
        /// </summary>
        public int IsReturnIn { get; set; }//销退标记

        /// <summary>
        /// A Visibility field defaults to Visible, the enum's zero value, so the marker shows
        /// unless it is set otherwise or hidden by the global switch.
        /// </summary>
        private Visibility _IsRtnIn { get; set; }//销售点查询
        /// <summary>
        /// 销售点查询-销退标记
        /// </summary>
        public Visibility IsRtnIn
        {
            get
            {
                // When the switch is off, the stored value itself is overwritten with Collapsed.
                // If the switch is turned back on later, this still returns Collapsed until the
                // setter runs again. The GlobalSale instance is read on every get.
                if (GlobalSale.GetInstance().IsDisplaySaleRtnText == false)
                {
                    _IsRtnIn = Visibility.Collapsed;
                }
                // ChkStateSpeDisplay reads this getter, so the audit text shows only when its own
                // switch is on and this getter yields Visible.
                return _IsRtnIn;
            }
            set
            {
                _IsRtnIn = value;
            }
        }

        private Visibility _ShowRtnIn { get; set; }//销售查询
        /// <summary>
        /// 销售查询-销退标记
        /// </summary>
        public Visibility ShowRtnIn
        {
            get
            {
                // Same rule as IsRtnIn, but with its own stored value, so the two can differ while
                // the switch is on.
                if (GlobalSale.GetInstance().IsDisplaySaleRtnText == false)
                {
                    _ShowRtnIn = Visibility.Collapsed;
                }
                return _ShowRtnIn;
            }
            set
            {
                _ShowRtnIn = value;
            }
        }

        /// <summary>
        /// 开方医生
        /// </summary>
        public Int32 DoctorId { get; set; }
        /// <summary>
        /// 销售折扣
        /// </summary>
        public decimal ZYNum { get; set; }

        /// <summary>
        /// 医保支付凭证
        /// </summary>
        public String PayNo { get; set; }
		
		/// <summary>
		/// 审核状态
		/// </summary>
        public bool ChkState { get; set; }
        /// <summary>
        /// 审核状态特殊
        /// </summary>
        public string ChkStateSpe { get => ChkState ? "已审" : "未审"; }
        /// <summary>
        /// 审核状态（是否展示）
        /// </summary>
        public Visibility ChkStateSpeDisplay { get => GlobalSale.GetInstance().IsDisplaySaleChkState && IsRtnIn == Visibility.Visible ? Visibility.Visible : Visibility.Collapsed; }

        /// <summary>
        /// 销售备注
        /// </summary>
        public string SaleGoodRemarks { get; set; }

        /// <summary>
        /// 付款类型 应收/实收
        /// </summary>
        public string PayMoneyType { get; set; } = "应收";

    }
}
