/*
 * SaleInfoMain carries the header data for printing one sale: member and customer details, sale
 * totals and payments, medical-insurance data, and the sale line items in listSaleInfo. Most
 * members are plain auto-properties. Several members are computed instead. DealTypeName maps
 * DealType to a label, StrTrdTime formats TrdTime, and ZYNum parses HospitalNumber. CurrMonBalance
 * is worked out from the two month-balance fields. The store name and every Yb property come from
 * GlobalSale.GetInstance(). Because of this, callers must set TrdTime and HospitalNumber before
 * assigning to StrTrdTime and ZYNum. GlobalSale must also be ready before any instance is created.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Evsatra.Frm.AppSale.BaseClass.Entity;
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace Evsatra.Frm.AppSale.Print
{
    /// 主表
    public class SaleInfoMain
    {
        #region ==基础属性

        /// 用户
        public int ID { get; set; }

        public string Name { get; set; }

        public string DoCode { get; set; }

        public bool Sex { get; set; }

        public DateTime Birthday { get; set; }

        public int CertificateType { get; set; }

        public string CertificateNo { get; set; }

        public string Address { get; set; }

        public string MobileNo { get; set; }

        public string PhoneNo { get; set; }

        public string CardNo { get; set; }

        public int CardType { get; set; }

        public float DiscountRate { get; set; }

        public int GetPriceMethod { get; set; }

        public int IntegralFbackMode { get; set; }

        public decimal CashConvMode { get; set; }

        public decimal InitialIntegral { get; set; }

        public decimal TotalIntegral { get; set; }

        public decimal UsedIntegral { get; set; }

        public decimal CurrIntegral { get; set; }

        public DateTime RecentBuyTime { get; set; }

        public DateTime RecentPrizeTime { get; set; }

        public DateTime OffTime { get; set; }

        public string Remark { get; set; }

        public DateTime CreateTime { get; set; }

        public DateTime EditTime { get; set; }

        public int EditUserID { get; set; }

        public string EditUserName { get; set; }

        public string SpePriDays { get; set; }

        public decimal SpeDaysPriRate { get; set; }

        public decimal MonBalance { get; set; }

        public DateTime RecentMonInTime { get; set; }
        public DateTime RecentMonOutTime { get; set; }
        /// 销售信息
        public string SaleNo { get; set; }

        public int DealType { get; set; }

        /// <summary>
        /// DealTypeName maps 1, 2 and 3 to three fixed labels. Any other DealType, including the
        /// default 0, returns the same label as 1.
        /// </summary>
        public string DealTypeName
        {
            get
            {
                string strTypeName = "收银销售";

                switch (this.DealType)
                {
                    case 1:
                        strTypeName = "收银销售";
                        break;
                    case 2:
                        strTypeName = "处方销售";
                        break;
                    case 3:
                        strTypeName = "积分兑换";
                        break;
                    default:
                        strTypeName = "收银销售";
                        break;
                }
                return strTypeName;

            }
        }

        public DateTime TrdTime { get; set; }

        private string strtrdTime;

        public string StrTrdTime
        {
            get { return strtrdTime; }
            // The setter ignores the assigned value and stores TrdTime in "yyyy-MM-dd HH:mm:ss"
            // form, for example "2000-01-02 03:04:05". Until some value is assigned, the getter
            // returns null. If TrdTime changes after an assignment, the stored text stays the same
            // until the next assignment.
            set
            {
                strtrdTime = TrdTime.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        public string RcpNo { get; set; }

        public decimal DueAmt { get; set; }

        public decimal FavorableAmt { get; set; }

        public decimal Payment { get; set; }

        public int PayType { get; set; }

        public decimal SBPayAmt { get; set; }

        public decimal PerPayAmt { get; set; }

        public int MemberID { get; set; }

        public int OperID { get; set; }

        public string OperName { get; set; }

        public DateTime OperTime { get; set; }

        public int RptStatus { get; set; }

        public string RptFileName { get; set; }

        public int RptBeforeStatus { get; set; }

        public float Integral { get; set; }

        public decimal RevAmt { get; set; }

        public bool IsBuildMCDFile { get; set; }

        /// <summary>
        /// 处方药供应商
        /// </summary>
        public string RxSaleName { get; set; }
        /// <summary>
        /// 身份证号码
        /// </summary>
        public string IdentityCard { get; set; }
        /// <summary>
        /// 营业员编号
        /// </summary>
        public string BusiNumber { get; set; }
        /// <summary>
        /// 医保卡号
        /// </summary>
        public string SSNumber { get; set; }
        /// <summary>
        /// 证件类型
        /// </summary>
        public int IDType { get; set; }

        public string ClientCard { get; set; }

        /// <summary>
        /// 是否容优惠平台
        /// </summary>
        public bool IsMonCode { get; set; }
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal Discount { get; set; }
        /// <summary>
        /// 零头
        /// </summary>
        public decimal MalingAmt { get; set; }
        /// <summary>
        /// 住院号
        /// </summary>
        public string HospitalNumber { get; set; }
        /// <summary>
        /// 二维码支付类型列表
        /// </summary>
        public string PayTypeList { get; set; }
        /// <summary>
        /// 二维码支付金额列表
        /// </summary>
        public string PayAmtList { get; set; }
        /// <summary>
        /// 住院号解析后
        /// </summary>
        private int zynum;
        /// <summary>
        /// 住院号解析后
        /// </summary>
        public int ZYNum
        {
            get { return zynum; }
            // The setter ignores the assigned value and takes the number from HospitalNumber. For
            // a null or empty HospitalNumber, the result is 0. For text starting with "~", the
            // digits after it are parsed. The getter only returns what the most recent assignment
            // stored.
            set
            {
                if (string.IsNullOrEmpty(this.HospitalNumber))
                {
                    zynum = 0;
                }
                else
                {
                    // Only leading whitespace is trimmed. For example, " ~123" becomes "~123", and
                    // the later parse then yields 123.
                    var str = this.HospitalNumber.TrimStart();
                    // If the text does not start with "~" (for example "123"), zynum keeps its
                    // previous value. That value is 0 on a new object.
                    if (str.StartsWith("~"))
                    {
                        var tmp = str.Substring(1);
                        if (string.IsNullOrEmpty(tmp))
                        {
                            zynum = 0;
                        }
                        else
                        {
                            // Any text after "~" that int.Parse rejects gives 0 instead of
                            // throwing. This covers "~abc" and numbers beyond the int range.
                            try { zynum = int.Parse(tmp); } catch { zynum = 0; }
                        }
                    }

                }
            }

        }
        #endregion

        #region ==扩展属性
        /// <summary>
        /// 找零
        /// </summary>
        public decimal Change { get; set; }

        /// <summary>
        /// 销售数量
        /// </summary>
        public int SaleCount { get; set; }
        /// <summary>
        /// 销售明细
        /// </summary>
        public List<SaleInfo> listSaleInfo { get; set; }
        /// <summary>
        /// 打印类型(正式单/预览单/补打单)
        /// </summary> 
        public string PrintType { get; set; }
        /// <summary>
        /// 上月月结金
        /// </summary>
        public decimal LastMonBalance { get; set; }
        /// <summary>
        /// 本次月结金消费
        /// </summary>
        public decimal SaleMonBalance { get; set; }

        /// <summary>
        /// The backing field is public, so it can be written directly. Even so, every read of
        /// CurrMonBalance overwrites it.
        /// </summary>
        public decimal _CurrMonBalance = 0.0M;
        /// <summary>
        /// 本次月结金余额
        /// </summary>
        public decimal CurrMonBalance
        {
            // Each read recomputes the balance as LastMonBalance minus SaleMonBalance, so a value
            // assigned through the setter never comes back from the getter. For example, 100 minus
            // 30 returns 70. The result can be negative when the sale is larger than the previous
            // balance.
            get
            {
                _CurrMonBalance = this.LastMonBalance - this.SaleMonBalance;
                return _CurrMonBalance;
            }
            set
            {
                _CurrMonBalance = value;
            }
        }

        /// <summary>
        /// The store name is copied once from GlobalSale when the object is constructed. Later
        /// changes to the global corporation info do not show up unless CorpName is assigned.
        /// Creating an instance throws NullReferenceException if GetInstance() or its CorpInfo
        /// returns null.
        /// </summary>
        private string _corpName = GlobalSale.GetInstance().CorpInfo.CorpName;
        /// <summary>
        /// 门店名称
        /// </summary>
        public string CorpName
        {
            get { return _corpName; }
            set { _corpName = value; }
        }

        /// <summary>
        /// 身份证信息
        /// </summary>
        public IDCard IDCardInfo { get; set; }

        /// <summary>
        /// 医保结算信息
        /// </summary>
        public jxc_yb_setlinfo YbSetlinfo { get; set; }

        /// <summary>
        /// 机构编号
        /// </summary>
        public string YbOrgCode { get { return GlobalSale.GetInstance().YbOrgCode; } set { } }
        /// <summary>
        /// 机构名称
        /// </summary>
        public string YbOrgName { get { return GlobalSale.GetInstance().YbOrgName; } set { } }

        /// <summary>
        /// 经办人(药师)编号
        /// </summary>
        public string YbPharmacistCode { get { return GlobalSale.GetInstance().YbPharmacistCode; } set { } }
        /// <summary>
        /// 经办人(药师)姓名
        /// </summary>
        public string YbPharmacistName { get { return GlobalSale.GetInstance().YbPharmacistName; } set { } }
        /// <summary>
        /// Like the other Yb properties, this one reads GlobalSale.GetInstance() on every get and
        /// throws away any value assigned to it. Printed output therefore always shows the current
        /// global insurance settings, not values stored on this sale.
        /// </summary>
        public string YbPharmacistCardNo { get { return GlobalSale.GetInstance().YbPharmacistCardNo; } set { } }

        /// <summary>
        /// 医生保险卡号
        /// </summary>
        public string YbDoctCardNo { get { return GlobalSale.GetInstance().YbDoctCardNo; } set { } }
        /// <summary>
        /// 医生姓名
        /// </summary>
        public string YbDoctName { get { return GlobalSale.GetInstance().YbDoctName; } set { } }
        /// <summary>
        /// 医生编号
        /// </summary>
        public string YbDoctCode { get { return GlobalSale.GetInstance().YbDoctCode; } set { } }


        #endregion


    }
}
