using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid.Views.Base;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Common.SysCommon
{
    /// <summary>
    /// 公共处理: permissions, bill numbers, price text, date precision of goods and batches,
    /// account sets and the look-up helpers the screens share.
    /// </summary>
    public class CommonHandle
    {
        //日期精度: 0 精确到月, 1 精确到日, 2 不需要
        public const int Accurate_Month = 0;
        public const int Accurate_Day = 1;
        public const int Accurate_None = 2;

        #region 权限

        /// <summary>
        /// 当前用户在模块 code 下的权限 (the permissions whose code starts with the module code)
        /// </summary>
        public List<JXC_S_Permission> GetPermissionsByCode(string code)
        {
            List<JXC_S_Permission> all = Global.GetInstance().Permissions ?? new List<JXC_S_Permission>();
            return all.Where(p => p.PermissionCode != null && p.PermissionCode.StartsWith(code ?? "")).ToList();
        }

        /// <summary>
        /// 权限列表中是否有该名称的权限
        /// </summary>
        public bool IsPermissionMatch(List<JXC_S_Permission> permissions, string permissionName)
        {
            return permissions != null && permissions.Any(p => p.PermissionName == permissionName);
        }
        #endregion

        #region 字符与价格

        public static string GetTirmStr(object obj)
        {
            return obj == null || obj == DBNull.Value ? "" : obj.ToString().Trim();
        }

        /// <summary>
        /// 价格文本转为数值, rounded to the price digits; empty or bad text gives 0.
        /// </summary>
        public static decimal ValidPrc(object prc)
        {
            return ValidPrc(prc, Global.GetInstance().PrcDcPlaceDigit);
        }

        internal static decimal ValidPrc(object prc, int digits)
        {
            decimal value;
            if (prc == null || !decimal.TryParse(prc.ToString().Trim(), out value))
            {
                return 0;
            }
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 价格显示文本, with the price digits
        /// </summary>
        public static string ValidStrPrc(decimal prc)
        {
            return ValidStrPrc(prc, Global.GetInstance().PrcDcPlaceDigit);
        }

        internal static string ValidStrPrc(decimal prc, int digits)
        {
            return Math.Round(prc, digits, MidpointRounding.AwayFromZero).ToString("F" + digits);
        }
        #endregion

        #region 单据号

        /// <summary>
        /// 下一个单据号: prefix + yyyyMMdd + a 4-digit number, one past maxBillNo when that is of
        /// the same prefix and day.
        /// </summary>
        public static string GetBillNo(string prefix, string maxBillNo)
        {
            return GetBillNo(prefix, maxBillNo, CommonService.GetInstance().GetNow());
        }

        public static string GetBillNo(string prefix, string maxBillNo, DateTime billDate)
        {
            string head = prefix + billDate.ToString("yyyyMMdd");
            int number = 0;
            int width = 4;
            if (!string.IsNullOrEmpty(maxBillNo) && maxBillNo.StartsWith(head) && maxBillNo.Length > head.Length)
            {
                string tail = maxBillNo.Substring(head.Length);
                if (int.TryParse(tail, out number))
                {
                    width = Math.Max(width, tail.Length);
                }
                else
                {
                    number = 0;
                }
            }
            return head + (number + 1).ToString().PadLeft(width, '0');
        }
        #endregion

        #region 下拉与单元格

        /// <summary>
        /// 把下拉项放入哈希表: key is the item's Value as text, value its Text
        /// </summary>
        public static void FillHashTable(List<ComboBoxItem> items, Hashtable ht)
        {
            foreach (ComboBoxItem item in items)
            {
                if (item.Value != null)
                {
                    ht[item.Value.ToString()] = item.Text;
                }
            }
        }

        public static void SetCellValue(DataGridViewCellFormattingEventArgs e, Hashtable ht)
        {
            if (e.Value != null && ht.ContainsKey(e.Value.ToString()))
            {
                e.Value = ht[e.Value.ToString()];
            }
        }

        public static void SetCellValueDev(CustomColumnDisplayTextEventArgs e, Hashtable ht)
        {
            if (e.Value != null && ht.ContainsKey(e.Value.ToString()))
            {
                e.DisplayText = Convert.ToString(ht[e.Value.ToString()]);
            }
        }

        public static JXC_B_GoodsType GetGoodsType(int code)
        {
            if (Global.GoodsTypeList == null)
            {
                Global.GetGoodTypes();
            }
            return Global.GoodsTypeList.FirstOrDefault(t => t.Code == code);
        }

        /// <summary>
        /// 输入的商品查询类型: 0 编码, 1 条码 (8 or more digits), 2 助记码 (letters)
        /// </summary>
        public static int GetGoodQueryType(string input)
        {
            input = (input ?? "").Trim();
            if (Regex.IsMatch(input, "^[0-9]{8,}$"))
            {
                return 1;
            }
            if (Regex.IsMatch(input, "^[A-Za-z]+$"))
            {
                return 2;
            }
            return 0;
        }

        /// <summary>
        /// 条件运算符, by the field's data type
        /// </summary>
        public static List<ComboBoxItem> GetQueryType(string dataType)
        {
            List<ComboBoxItem> list = new List<ComboBoxItem>();
            switch ((dataType ?? "").ToLower())
            {
                case "int":
                case "float":
                    list.Add(new ComboBoxItem { Value = "=", Text = "等于" });
                    list.Add(new ComboBoxItem { Value = ">", Text = "大于" });
                    list.Add(new ComboBoxItem { Value = ">=", Text = "大于等于" });
                    list.Add(new ComboBoxItem { Value = "<", Text = "小于" });
                    list.Add(new ComboBoxItem { Value = "<=", Text = "小于等于" });
                    list.Add(new ComboBoxItem { Value = "<>", Text = "不等于" });
                    break;
                case "date":
                    list.Add(new ComboBoxItem { Value = "between", Text = "介于" });
                    break;
                case "bit":
                    list.Add(new ComboBoxItem { Value = "=", Text = "等于" });
                    break;
                default:
                    list.Add(new ComboBoxItem { Value = "like", Text = "包含" });
                    list.Add(new ComboBoxItem { Value = "=", Text = "等于" });
                    list.Add(new ComboBoxItem { Value = "<>", Text = "不等于" });
                    break;
            }
            return list;
        }

        /// <summary>
        /// 监管码输入框获得焦点并全选
        /// </summary>
        public static void SetMonCodeFocus(Control ctl)
        {
            ctl.Focus();
            TextBoxBase text = ctl as TextBoxBase;
            if (text != null)
            {
                text.SelectAll();
            }
        }
        #endregion

        #region 日期精度

        public static bool GetDateControlEnable(int accurate)
        {
            return accurate != Accurate_None;
        }

        public static string GetDateControlCustomFormat(int accurate)
        {
            return accurate == Accurate_Month ? "yyyy-MM" : "yyyy-MM-dd";
        }

        //按月时用上下键调整
        public static bool GetDateControlDropDown(int accurate)
        {
            return accurate == Accurate_Month;
        }

        /// <summary>
        /// 按精度取日期: by month, a production date is the month's first day and an expiry date
        /// its last; by day, the date itself; with no precision, the default time.
        /// </summary>
        public static DateTime GetDateTimeByAccurate(int accurate, bool isMftDate, DateTime date)
        {
            switch (accurate)
            {
                case Accurate_Month:
                    DateTime first = new DateTime(date.Year, date.Month, 1);
                    return isMftDate ? first : first.AddMonths(1).AddDays(-1);
                case Accurate_Day:
                    return date.Date;
                default:
                    return Convert.ToDateTime(Global.DTime);
            }
        }

        public static string GetDateStrByAccurate(int accurate, bool isMftDate, DateTime date)
        {
            if (accurate == Accurate_None)
            {
                return "";
            }
            return GetDateTimeByAccurate(accurate, isMftDate, date).ToString(GetDateControlCustomFormat(accurate));
        }

        /// <summary>
        /// 生产日期不能晚于当前, 有效期须晚于当前, compared at the goods' precision.
        /// </summary>
        public static bool ValidateGoodDate(DateTime now, DateTime date, int accurate, bool isMftDate)
        {
            if (accurate == Accurate_None)
            {
                return true;
            }
            DateTime value = GetDateTimeByAccurate(accurate, isMftDate, date);
            DateTime today = now.Date;
            return isMftDate ? value <= today : value > today;
        }

        /// <summary>
        /// 控件可显示的日期: the value when it lies in the control's range, else what it shows
        /// </summary>
        public static DateTime GetValidDTime(DateTime? value, DateTimePicker ctl)
        {
            if (value == null || value.Value < ctl.MinDate || value.Value > ctl.MaxDate
                || value.Value == Convert.ToDateTime(Global.DTime))
            {
                return ctl.Value;
            }
            return value.Value;
        }

        /// <summary>
        /// 从批号中取日期: the first 8 digits as yyyyMMdd, or 6 as yyMMdd; "" when none is a date
        /// </summary>
        public static string GetDateFromStr(string str)
        {
            Match m = Regex.Match(str ?? "", "[0-9]{6,}");
            if (!m.Success)
            {
                return "";
            }
            DateTime date;
            string digits = m.Value;
            if (digits.Length >= 8 && DateTime.TryParseExact(digits.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date.ToString("yyyy-MM-dd");
            }
            if (DateTime.TryParseExact(digits.Substring(0, 6), "yyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date.ToString("yyyy-MM-dd");
            }
            return "";
        }
        #endregion

        #region 销售价格

        /// <summary>
        /// 销售价格: the lowest of the prices that apply now (零售价, 日特价 within its dates,
        /// 时段特价 within its hours, 会员价 for a member, ID 0 being the tills' "no member"); tips gets its name and saleType its kind
        /// letter as GlobalSale names them (E 日特价, D 时段特价, G 会员价, H 零售价).
        /// </summary>
        public static decimal getTempPrice(JXC_Good_BaseInfo good, JXC_B_Member member, ref string tips, decimal qty,
            DateTime now, ref string saleType, bool isRetail)
        {
            int rate = isRetail && good.RetailRate > 0 ? good.RetailRate : 1;
            decimal price = isRetail ? good.RetailPrice : good.SalePrice;
            string kind = "H";
            tips = "零售价";
            if (good.DaySpcPrice > 0 && now >= good.SpcPriceFDate && now.Date <= good.SpcPriceTDate.Date
                && (good.DaySpcLmtQty <= 0 || qty <= good.DaySpcLmtQty) && good.DaySpcPrice / rate < price)
            {
                price = good.DaySpcPrice / rate; kind = "E"; tips = "日特价";
            }
            System.TimeSpan start, end;
            if (good.TimePrice > 0 && System.TimeSpan.TryParse(good.TimeSpcStart ?? "", out start) && System.TimeSpan.TryParse(good.TimeSpcEnd ?? "", out end)
                && now.TimeOfDay >= start && now.TimeOfDay <= end
                && (good.TimeSpcLmtQty <= 0 || qty <= good.TimeSpcLmtQty) && good.TimePrice / rate < price)
            {
                price = good.TimePrice / rate; kind = "D"; tips = "时段特价";
            }
            if (member != null && member.ID > 0)
            {
                decimal memberPrice = good.MemberPrice > 0 ? good.MemberPrice / rate
                    : (isRetail ? good.RetailPrice : good.SalePrice) * (member.DiscountRate > 0 ? member.DiscountRate / 100 : 1);
                if (memberPrice > 0 && memberPrice < price)
                {
                    price = memberPrice; kind = "G"; tips = "会员价";
                }
            }
            saleType = "1" + kind;
            return Math.Round(price, Global.GetInstance().PrcDcPlaceDigit, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 提成金额: the amount times the percent set for the goods' ABC class
        /// </summary>
        public static decimal getCommAmt(JXC_Good_BaseInfo good, decimal qty, decimal price)
        {
            Global g = Global.GetInstance();
            decimal percent;
            switch ((good.ABCState ?? "").Trim().ToUpper())
            {
                case "A": percent = g.APercent; break;
                case "B": percent = g.BPercent; break;
                case "C": percent = g.CPercent; break;
                default: percent = 0; break;
            }
            return Math.Round(qty * price * percent / 100, 2, MidpointRounding.AwayFromZero);
        }
        #endregion

        #region 帐套

        private static string AccountXmlPath
        {
            get { return Path.Combine(Application.StartupPath, "Account.xml"); }
        }

        /// <summary>
        /// 创建帐套文件, with the standard set, when there is none
        /// </summary>
        public static void CreateAccountXml()
        {
            try
            {
                if (File.Exists(AccountXmlPath))
                {
                    return;
                }
                XmlDocument doc = new XmlDocument();
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "gb2312", null));
                XmlElement root = doc.CreateElement("AccInfo");
                doc.AppendChild(root);
                XmlElement auto = doc.CreateElement("IsAutoSelectAcc");
                auto.InnerText = "True";
                root.AppendChild(auto);
                XmlElement accounts = doc.CreateElement("Accounts");
                root.AppendChild(accounts);
                XmlElement account = doc.CreateElement("Account");
                account.SetAttribute("AccCode", DbConst.StdAccCode);
                account.SetAttribute("LoginName", "admin");
                account.InnerText = DbConst.StdAccName;
                accounts.AppendChild(account);
                doc.Save(AccountXmlPath);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.SysCommon", "创建帐套文件失败", ex, false);
            }
        }

        /// <summary>
        /// 是否自动选择帐套 (AccInfo/IsAutoSelectAcc of Account.xml)
        /// </summary>
        public static bool IsAutoSelecAcc()
        {
            if (!File.Exists(AccountXmlPath))
            {
                return true;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(AccountXmlPath);
            XmlNode node = doc.SelectSingleNode("AccInfo/IsAutoSelectAcc");
            return node == null || DataTypeConvert.string_to_bool(node.InnerText.Trim());
        }

        /// <summary>
        /// 切换帐套: the set whose code, name or login name is given becomes the database in use
        /// </summary>
        public static void SetConnDbName(string name)
        {
            if (!File.Exists(AccountXmlPath) || string.IsNullOrEmpty(name))
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(AccountXmlPath);
            foreach (XmlElement account in doc.SelectNodes("AccInfo/Accounts/Account"))
            {
                if (account.GetAttribute("AccCode") == name || account.GetAttribute("LoginName") == name || account.InnerText.Trim() == name)
                {
                    DbConst.GetInstance().DbName = account.GetAttribute("AccCode");
                    DbConst.GetInstance().CurrentAccName = account.InnerText.Trim();
                    return;
                }
            }
        }
        #endregion

        #region 企业使用期限 (regulator server)

        //所在地区是否使用监管平台的企业期限
        public static bool IsAreaCode()
        {
            string area = GlobalConst.GetInstance().clientName;
            return !string.IsNullOrEmpty(area) && area != "00000000";
        }

        public static bool IsAreaCodeBeiJingTime()
        {
            return IsAreaCode();
        }

        /// <summary>
        /// 从平台取企业期限. The platform's service is not in this tree; its stand-in refuses,
        /// so this answers false with the reason.
        /// </summary>
        public static bool GetCorpTime(object[] param, string[] corpTimes, DateTime curTime, string corpCode,
            ref string[] corpTime, ref string err, ref int status)
        {
            err = "无法连接监管平台，不能验证企业使用期限！";
            status = 0;
            return false;
        }

        /// <summary>
        /// 试用是否过期: with no answer from the platform the trial counts as expired.
        /// </summary>
        public static bool IsPassTime(ref string errorinfo, ref int sktype)
        {
            string[] corpTime = new string[5];
            int status = 0;
            if (!GetCorpTime(new object[] { Global.CorpCode, "89" }, null, DateTime.Now, Global.CorpCode, ref corpTime, ref errorinfo, ref status))
            {
                sktype = 0;
                return true;
            }
            return false;
        }

        //更新药店软件时间及同步时间 (sent to the platform)
        public static void UpdateCorpTimeSp()
        {
            string[] corpTime = new string[5];
            string err = "";
            int status = 0;
            if (!GetCorpTime(new object[] { Global.CorpCode, "89" }, null, DateTime.Now, Global.CorpCode, ref corpTime, ref err, ref status))
            {
                ErrorHandler.LogErrorBy("UpdateCorpTimeSp " + Global.CorpCode + ": " + err);
            }
        }

        //同步监管状态
        public static void GetCorpStatus()
        {
            string[] corpTime = new string[5];
            string err = "";
            int status = 0;
            if (GetCorpTime(new object[] { Global.CorpCode, "89" }, null, DateTime.Now, Global.CorpCode, ref corpTime, ref err, ref status))
            {
                Global.CorpStatus = status;
            }
            else
            {
                ErrorHandler.LogErrorBy("GetCorpStatus " + Global.CorpCode + ": " + err);
            }
        }
        #endregion

        /// <summary>
        /// 价格显示文本 of a price typed as text (048 frmIntegralEdit)
        /// </summary>
        public static string ValidStrPrc(string prc)
        {
            return ValidStrPrc(ValidPrc(prc));
        }

        /// <summary>
        /// 价格显示文本 of a nullable price or a grid cell value (045 frmGiftEdit, UCAdjPrc); empty reads as 0
        /// </summary>
        public static string ValidStrPrc(decimal? prc)
        {
            return ValidStrPrc(prc ?? 0m);
        }

        public static string ValidStrPrc(object prc)
        {
            return ValidStrPrc(prc == null || prc == DBNull.Value ? 0m : Convert.ToDecimal(prc));
        }

        /// <summary>
        /// The precision helpers with the goods' nullable precision (JXC_Trd_ChkList.MftDateAccuracy, 053): an unset one is
        /// the month, the columns' default and what the screens read a NULL as (ToSafeInt)
        /// </summary>
        public static DateTime GetDateTimeByAccurate(int? accurate, bool isMftDate, DateTime date)
        {
            return GetDateTimeByAccurate(accurate ?? Accurate_Month, isMftDate, date);
        }

        public static bool ValidateGoodDate(DateTime now, DateTime date, int? accurate, bool isMftDate)
        {
            return ValidateGoodDate(now, date, accurate ?? Accurate_Month, isMftDate);
        }

        public static string GetDateStrByAccurate(int? accurate, bool isMftDate, DateTime date)
        {
            return GetDateStrByAccurate(accurate ?? Accurate_Month, isMftDate, date);
        }

        public static bool GetDateControlEnable(int? accurate)
        {
            return GetDateControlEnable(accurate ?? Accurate_Month);
        }

        public static string GetDateControlCustomFormat(int? accurate)
        {
            return GetDateControlCustomFormat(accurate ?? Accurate_Month);
        }

        public static bool GetDateControlDropDown(int? accurate)
        {
            return GetDateControlDropDown(accurate ?? Accurate_Month);
        }
    }

    /// <summary>
    /// x.GetTirmStr(): the same as CommonHandle.GetTirmStr(x)
    /// </summary>
    public static class CommonHandleExt
    {
        public static string GetTirmStr(this object obj)
        {
            return CommonHandle.GetTirmStr(obj);
        }
    }
}
