using System;


namespace Evsatra.Frm.AppSale.BaseClass
{
    #region 会员表  SqlSugar.SugarColumn(IsIdentity = true)
    /// <summary>
    /// 会员表
    /// </summary>
    [SqlSugar.SugarTable("ElralorMember")]
    public class ElralorMember
    {
        /// <summary>
        /// Rows are keyed by Code, CorpCode and LocalId together. Id is filled by the database as
        /// an identity and is not part of that key.
        /// </summary>
        public ElralorMember()
        {
        }
        /// <summary>
        /// Long,Int64
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SqlSugar.SugarColumn(IsIdentity = true)]
        public Int64 Id { get; set; }

        /// <summary>
        /// String
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SqlSugar.SugarColumn(IsPrimaryKey = true)]
        public String Code { get; set; }

        /// <summary>
        /// String
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SqlSugar.SugarColumn(IsPrimaryKey = true)]
        public String CorpCode { get; set; }

        /// <summary>
        /// Int32
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SqlSugar.SugarColumn(IsPrimaryKey = true)]
        public Int32 LocalId { get; set; }

        /// <summary>
        /// Byte
        /// Default:
        /// Nullable:True
        /// </summary>           
        public Byte? CardType { get; set; }

        /// <summary>
        /// Decimal
        /// Default:
        /// Nullable:True
        /// </summary>           
        public Decimal? DiscountRate { get; set; }

        /// <summary>
        /// Byte
        /// Default:
        /// Nullable:True
        /// </summary>           
        public Byte? GetPriceMethod { get; set; }

        /// <summary>
        /// Decimal
        /// Default:
        /// Nullable:True
        /// </summary>           
        public Decimal? InitialIntegral { get; set; }

        /// <summary>
        /// Decimal
        /// Default:
        /// Nullable:True
        /// </summary>           
        public Decimal? TotalIntegral { get; set; }

        /// <summary>
        /// Decimal
        /// Default:
        /// Nullable:True
        /// </summary>           
        public Decimal? UsedIntegral { get; set; }

        /// <summary>
        /// Decimal
        /// Default:
        /// Nullable:True
        /// </summary>           
        public Decimal? CurrIntegral { get; set; }

        /// <summary>
        /// DateTime
        /// Default:
        /// Nullable:True
        /// </summary>           
        public DateTime? RecentBuyTime { get; set; }

        /// <summary>
        /// DateTime
        /// Default:
        /// Nullable:True
        /// </summary>           
        public DateTime? RecentPrizeTime { get; set; }

        /// <summary>
        /// Byte
        /// Default:
        /// Nullable:True
        /// </summary>           
        public Byte? State { get; set; }

        /// <summary>
        /// DateTime
        /// Default:
        /// Nullable:True
        /// </summary>           
        public DateTime? OffTime { get; set; }

        /// <summary>
        /// String
        /// Default:
        /// Nullable:True
        /// </summary>           
        public String SpePriDays { get; set; }

        /// <summary>
        /// Decimal
        /// Default:
        /// Nullable:True
        /// </summary>           
        public Decimal? SpeDaysPriRate { get; set; }

        /// <summary>
        /// Decimal
        /// Default:
        /// Nullable:True
        /// </summary>           
        public Decimal? MonBalance { get; set; }

        /// <summary>
        /// DateTime
        /// Default:
        /// Nullable:True
        /// </summary>           
        public DateTime? RecentMonInTime { get; set; }

        /// <summary>
        /// DateTime
        /// Default:
        /// Nullable:True
        /// </summary>           
        public DateTime? RecentMonOutTime { get; set; }

        /// <summary>
        /// String
        /// Default:
        /// Nullable:True
        /// </summary>           
        public String Pwb { get; set; }

        /// <summary>
        /// String
        /// Default:
        /// Nullable:True
        /// </summary>           
        public String CardNo { get; set; }

        /// <summary>
        /// String
        /// Default:
        /// Nullable:True
        /// </summary>           
        public String DataSourceType { get; set; }

        /// <summary>
        /// String
        /// Default:
        /// Nullable:True
        /// </summary>           
        public String MobileNo { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// 微信OpenID
        /// </summary>
        public String WxOpenID { get; set; }

        /// <summary>
        /// String
        /// Default:
        /// Nullable:True
        /// </summary>           
        public String PhoneNo { get; set; }

        /// <summary>
        /// 会员特价日，格式如`1,2,4,5,7,8`
        /// </summary>
        public String MemPriDays { get; set; }

    }
    #endregion

    /// <summary>
    /// 阿拉伯数字转为中文读法(人民币大写):支持整数、小数
    /// </summary>
    public class MoneyToString
    {
        //数字
        private static readonly string cnNumber = "零壹贰叁肆伍陆柒捌玖";
        //权位
        private static readonly string cnUnit = "分角元拾佰仟万拾佰仟亿拾佰仟兆拾佰仟";

        /// <summary>
        /// 转为中文读法(人民币大写),可精确到角分
        /// </summary>
        /// <param name="MoneyString">阿拉伯数字</param>
        /// <returns>转换结果</returns>
        public static string GetCnString(string MoneyString)
        {
            // A null argument throws here, outside the try, so the exception reaches the caller
            // instead of becoming an empty result. Text after a second dot is ignored.
            string[] MoneyArray = MoneyString.Split('.');
            //小数点前
            string MoneyString_Left = MoneyString;
            //小数点后
            string MoneyString_right = "";
            //中文读法
            string MoneyCnString = "";
            //是否包含小数
            if (MoneyArray.Length > 1)
            {
                MoneyString_Left = MoneyArray[0].ToString();
                MoneyString_right = MoneyArray[1].ToString();
            }
            //不足两位小数补零,超出两位小数截断
            MoneyString_right += "00";
            // From here MoneyString_right always holds two digits. The joined string therefore
            // ends in the 角 and 分 digits, and each digit's unit is cnUnit[i - j]. Example: "12.5"
            // becomes "1250", with units 拾 元 角 分.
            MoneyString_right = MoneyString_right.Substring(0, 2);
            //数字拼接正数部分+角分部分
            MoneyString = MoneyString_Left + MoneyString_right;

            int num;
            int num1;
            int num2;
            string OutNumber = "";
            // 整 is added only when 角 and 分 are both zero.
            if (MoneyString_right == "00")
            {
                OutNumber = OutNumber + "整";
            }
            try
            {
                int i = MoneyString.Length - 1;
                // The joined string always has at least two digits. The upper bound keeps i - j
                // within the 18 units of cnUnit, which allows at most 16 integer digits; longer
                // input gives "".
                if (i > 0 && i < 18)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        // Any character other than 0-9 gives an index outside cnNumber when that
                        // digit is written. The catch below then returns "", for example for "-5"
                        // or "1,000".
                        num = (int)MoneyString[j] - 48;
                        // The last digit has no next one, so the last digit itself is used, which
                        // avoids reading past the end.
                        num2 = (j + 1) >= i ? (int)MoneyString[i] - 48 : (int)MoneyString[j + 1] - 48;
                        if (num == 0)
                        {
                            // A zero in the 元, 万, 亿 or 兆 place still writes the unit so the group
                            // stays named. Other zeros write a single 零 only before a nonzero
                            // digit, so runs of zeros collapse.
                            if (((i - j) == 2) || ((i - j) == 6) || ((i - j) == 10) || ((i - j) == 14))
                            {
                                MoneyCnString += cnUnit[i - j];   //亿万元角分  
                            }
                            else
                            {
                                //中间的几个零不需要处理
                                if (num2 != 0)
                                {
                                    MoneyCnString += cnNumber[num];
                                }
                            }
                        }
                        else
                        {
                            MoneyCnString = MoneyCnString + cnNumber[num] + cnUnit[i - j]; //数字+权位
                        }
                    }
                    // 兆亿万 must be replaced before 兆亿, or it would become 兆万. Example: "100000000"
                    // builds 壹亿万元, which becomes 壹亿元整.
                    MoneyCnString = MoneyCnString.Replace("兆亿万", "兆");
                    MoneyCnString = MoneyCnString.Replace("兆亿", "兆");
                    MoneyCnString = MoneyCnString.Replace("亿万", "亿");
                    // Trimming 元 and then 零 removes what an integer part of 0 leaves. Example:
                    // "0.05" builds 元零伍分 and ends as 伍分.
                    MoneyCnString = MoneyCnString.TrimStart('元');
                    MoneyCnString = MoneyCnString.TrimStart('零');
                    if (string.IsNullOrEmpty(MoneyCnString))
                    {
                        // Reached for zero, for example "0" or "", which build only 元. 整 is not
                        // added here.
                        return "零元";
                    }
                    return MoneyCnString + OutNumber;
                }
                return "";
            }
            catch
            {
                return "";
            }
        }





    }
}
