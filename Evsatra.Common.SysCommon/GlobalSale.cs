/*
 * Keeps the till settings and the state of the current sale in one object that is created on first
 * use. The constructor reads every JXC_S_DataParam row once and walks the Settings table. It
 * writes any missing key with its default through Global.setKeyValue, then converts each stored
 * text into the property named in the table's fifth column. UpdateList walks the same table back,
 * turning each property into text and storing it through Global. GradeRate and SaleCanNgtvStk live
 * on Global, so loading or saving them here changes Global's values too. Sale and hold numbers
 * come from CommonService with a prefix built from the register number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Common.SysCommon
{
    /// <summary>
    /// 销售前台参数 of the WinForms till and the management screens: the till settings kept in
    /// JXC_S_DataParam under the same keys, defaults and comments as the WPF till's own
    /// Evsatra.Frm.AppSale.GlobalSale (044), and the state of the sale in progress.
    /// </summary>
    public class GlobalSale
    {
        //是否刷卡 (医保)
        public static bool IsSlotCard = true;
        //是否固定企业
        public static bool IsFixedCorp = false;

        //是否需要新单
        public bool ISNeedNewSale { get; set; }
        //收银机号
        public int CashRegisterNO { get; set; }
        //是否特价
        public bool IsFavourable { get; set; }
        //是否销售处方
        public bool IsRetail { get; set; }
        //账单日期
        public DateTime BillDate { get; set; }
        //打印机名称 (appSettings PrintName, saved by AppConfigControl.SetAppPrint)
        public string PrintName { get; set; }

        /// <summary>
        /// Null until MaxSaleNO is first read; afterwards it holds the number drawn for the sale in
        /// progress.
        /// </summary>
        private string saleNo;
        /// <summary>
        /// 销售流水号 of the sale in progress, "XS0" + the register number (two digits or more): drawn once and
        /// kept (through a hold and its resumption) until a sale is saved under it; the next read then draws the next
        /// </summary>
        public string MaxSaleNO
        {
            get
            {
                // A new number is drawn only when none is held yet or a JXC_Trd_SaleMain row
                // already carries it; a non-null scalar counts as found. The check runs on every
                // read, so each read of MaxSaleNO costs a database round trip even when the number
                // is kept.
                if (saleNo == null || DBHelper.ExecuteScalar("select 1 from JXC_Trd_SaleMain where SaleNo=?SaleNo", CommandType.Text,
                    new[] { DBFactory.CreateParameter("?SaleNo", saleNo) }) != null)
                {
                    // "D2" pads the register number to at least two digits: register 3 gives the
                    // prefix "XS003", 12 gives "XS012" and 123 gives "XS0123". GetNewSaleNo builds
                    // the full number from this prefix.
                    saleNo = CommonService.GetInstance().GetNewSaleNo("XS0" + CashRegisterNO.ToString("D2"));
                }
                return saleNo;
            }
        }

        //挂单号
        public string MaxSuspendNO
        {
            // Nothing is kept here: every read calls GetNewSaleNo again with the "GD" prefix, e.g.
            // "GD03" for register 3.
            get { return CommonService.GetInstance().GetNewSaleNo("GD" + CashRegisterNO.ToString("D2")); }
        }
        //选择批号销售
        public bool IsSltBatchNoSale { get; set; }
        //小票上间距
        public int IsPrtUpSpan { get; set; }
        //一式几联
        public int IsPrtNum { get; set; }
        //打印方式
        public int PrintStyle { get; set; }
        //主体信息字形
        public string SubjectFontStyle { get; set; }
        //主体信息字体大小
        public int SubjectFontSize { get; set; }
        //间隔行
        public int IsPrtSplit { get; set; }
        //是否先登记处方单信息后销售
        public bool RegBefore { get; set; }
        //多标签打印
        public bool IsMultiPrint { get; set; }
        //积分方式
        public int IntegraiWay { get; set; }
        //特价商品是否参与积分
        public bool IsPtpIntegral { get; set; }
        //满多少元
        public decimal GradeRateYuan { get; set; }
        //串口打印端口
        public string ComNum { get; set; }
        //积多少分
        public decimal GradeRateFen { get; set; }
        //积分系数 (Global's, under the same key)
        public decimal GradeRate { get { return Global.GetInstance().GradeRate; } set { Global.GetInstance().GradeRate = value; } }
        //处方验证医师密码
        public bool UserIsDoctor { get; set; }
        //销售端先进先出
        public bool IsSaleInOut { get; set; }
        //必须填写处方科室及人员信息
        public bool IsRegMessage { get; set; }
        //必须填写处方内容
        public bool IsContent { get; set; }
        //收银程序可销售处方药
        public bool CanSaleRcpDrg { get; set; }
        //切纸行数(并口打印)
        public int BRows { get; set; }
        //一级监管码是否默认先进先出
        public bool SaleBatchPackI { get; set; }
        //是否自动填写登记处方单药品信息
        public bool RegAutoGoodName { get; set; }
        //最多允许的支付类型
        public int MaxPayMode { get; set; }
        //特殊药品是否验证
        public bool IsSpecialValidation { get; set; }
        //收银员默认销售员
        public bool IsSellor { get; set; }
        //启用特殊药品或处方药弹出框提示
        public bool IsEnablePrompt { get; set; }
        //是否在销售端显示提成金额
        public bool IsDisAmount { get; set; }
        //近效期提醒(近效期催销时间)
        public bool CloseUsefulDate { get; set; }
        //处方药是否必须通过登记处方销售
        public bool CanRegSaleRcpDrg { get; set; }
        //处方销售是否走特价
        public bool CanRcpSale { get; set; }
        //优惠价不低于成本价
        public bool SaleFavorableBuyIn { get; set; }
        //验证添加商品价格是否为0
        public bool IsVerifyPrice { get; set; }
        //按照特殊药品分类限购
        public bool IsSpecialDrugType { get; set; }
        //是否按照倍数销售
        public bool IsRatioSale { get; set; }
        //销售端默认选择打印小票
        public bool IsPrtBill { get; set; }
        //可修改打折比例和实收总金额
        public bool IsEditSettlementWay { get; set; }
        //结账完毕直接弹出钱箱
        public bool IsCashBox { get; set; }
        //自动带出上一次所选科室、医生、调配员、审方员
        public bool IsAutomaticOut { get; set; }
        //是否只显示有库存的基础商品信息
        public bool HaveStock { get; set; }
        //销售金额带入到收银金额
        public bool BringAmtInCash { get; set; }
        //标题字形
        public string TitleFontStyle { get; set; }
        //标题字体大小
        public int TitleFontSize { get; set; }
        //尾标字形
        public string TailTagFontStyle { get; set; }
        //标题字体大小
        public int TailTagFontSize { get; set; }
        //打印销售单积分
        public bool IsPrtTempGrade { get; set; }
        //是否打印规格、产地
        public bool IsPrtStyleOrigin { get; set; }
        //打印特殊药品分类
        public bool IsPrtSpeDrgType { get; set; }
        //小票是否打印销售员代码
        public bool IsPrtSellerCode { get; set; }
        //小票是否打印销售员姓名
        public bool IsPrtSeller { get; set; }
        //打印处方
        public bool IsPrtRX { get; set; }
        //打折优惠时是否打印原价
        public bool IsPrtOPrice { get; set; }
        //是否打印会员姓名
        public bool IsPrtMemberName { get; set; }
        //是否打印会员卡号
        public bool IsPrtMemberCardNo { get; set; }
        //是否打印会员积分
        public bool IsPrtMemGrate { get; set; }
        //清单是否打印货品编码
        public bool IsPrtGoodCode { get; set; }
        //是否打印生产企业
        public bool IsPrtEntp { get; set; }
        //是否打印批号、有效期
        public bool IsPrtBtchNoValidPeriod { get; set; }
        //是否打印单号
        public bool IsPrtBillNo { get; set; }
        //是否打印批准文号
        public bool IsPrtApvNo { get; set; }
        //会员价
        public bool IsMemberPrice { get; set; }
        //是否收银自动打印清单
        public bool IsAutoPrtList { get; set; }
        //中药是否打印仓位
        public bool HerbIsPrtStk { get; set; }
        //中药是否不打印价格
        public bool HerbIsPrtPrince { get; set; }
        //清单英文标题
        public string EngTitle { get; set; }
        //英文尾标
        public string EngTailTag { get; set; }
        //清单中文标题
        public string ChnTitle { get; set; }
        //中文尾标
        public string ChnTailTag { get; set; }
        //广告语字形
        public string AdMsgFontStyle { get; set; }
        //标题字体大小
        public int AdMsgFontSize { get; set; }
        //广告语
        public string AdMsg { get; set; }
        //是否允许负库存销售 (Global's CanNgtvStk, the same key)
        public bool SaleCanNgtvStk { get { return Global.GetInstance().CanNgtvStk; } set { Global.GetInstance().CanNgtvStk = value; } }

        /// <summary>
        /// Set only by GetInstance; the constructor is private, so there is no other way to get an
        /// object.
        /// </summary>
        private static GlobalSale instance;

        private GlobalSale()
        {
            // A new object starts out wanting a new sale, and BillDate is the moment of creation;
            // the class itself never refreshes it.
            ISNeedNewSale = true;
            BillDate = DateTime.Now;
            // The printer name comes from appSettings, not from JXC_S_DataParam, so UpdateList
            // never stores it.
            PrintName = ConfigContent.AppSettingsGet("PrintName");
            // All parameter rows are read in one query and matched in memory, instead of one query
            // per setting.
            List<JXC_S_DataParam> dpList = DBHelper.ReaderToList<JXC_S_DataParam>(
                "select ID, Comment, ColumnName, ColumnValue, ColumnType from JXC_S_DataParam", CommandType.Text, null);
            // Each table entry ends up on its property, whether its text was stored or defaulted.
            foreach (var s in Settings)
            {
                // Matching is exact and case-sensitive on ColumnName; if there are duplicate rows,
                // the first one returned wins.
                JXC_S_DataParam row = dpList.FirstOrDefault(p => p.ColumnName == s[0]);
                string text;
                if (row == null)
                {
                    // A key not yet stored is written with its default, as Global does.
                    Global.GetInstance().setKeyValue(s[0], s[2], s[3], s[1]);
                    // Global.setKeyValue receives the table's columns 0, 2, 3 and 1: key, default
                    // text, comment and type name. The default is then applied as if it had been
                    // read.
                    text = s[2];
                }
                else
                {
                    // A stored null counts as empty text, which SetValue turns into false, 0 or ""
                    // depending on the type.
                    text = row.ColumnValue ?? "";
                }
                // Example: an IsPrtNum row holding "2" sets IsPrtNum to 2, and the CanNgtvStk row
                // goes to SaleCanNgtvStk, which passes the value on to Global. Setting GradeRate
                // or SaleCanNgtvStk here also creates the Global instance if it does not exist
                // yet.
                SetValue(s[0], s[1], text);
            }
        }

        /// <summary>
        /// The first call runs the constructor, with its database read and any default writes;
        /// later calls return the same object.
        /// </summary>
        public static GlobalSale GetInstance()
        {
            if (instance == null)
            {
                instance = new GlobalSale();
            }
            return instance;
        }

        /// <summary>
        /// 保存所有参数 to JXC_S_DataParam (bool as "1"/"0")
        /// </summary>
        public bool UpdateList()
        {
            // Every setting is written, changed or not, in the table's order.
            foreach (var s in Settings)
            {
                // The property is looked up by the fifth column, so CanNgtvStk is read from
                // SaleCanNgtvStk and GradeRate comes from Global through its wrapper.
                object value = typeof(GlobalSale).GetProperty(s[4]).GetValue(this, null);
                // Bools become "1" or "0", which matches the only true text SetValue accepts.
                // Ints, decimals and strings go through Convert.ToString, and a null string gives
                // "".
                string text = value is bool ? ((bool)value ? "1" : "0") : Convert.ToString(value);
                // Uses the same key, comment and type name as loading, so the next load reads this
                // text back into the same property.
                Global.GetInstance().setKeyValue(s[0], text, s[3], s[1]);
            }
            // Returns true once every setting has been handed to setKeyValue.
            return true;
        }

        //a stored text into the property; a bool is true only for "1"
        private void SetValue(string key, string type, string text)
        {
            // The key is mapped back to its property through the table. First would throw for a
            // key not in Settings, but the constructor only passes keys taken from it.
            var prop = typeof(GlobalSale).GetProperty(Settings.First(s => s[0] == key)[4]);
            switch (type)
            {
                // Only "1" counts as true; "0", "" and even "true" give false.
                case "Boolean": prop.SetValue(this, text == "1", null); break;
                // An unreadable number leaves 0; e.g. "abc" for IsPrtNum gives 0, not the table's
                // default "1".
                case "Int32": int i; int.TryParse(text, out i); prop.SetValue(this, i, null); break;
                // decimal.TryParse reads the text with the current culture's separators, and a
                // failure leaves 0.
                case "Decimal": decimal d; decimal.TryParse(text, out d); prop.SetValue(this, d, null); break;
                // "string", and any other type name, stores the text as it is.
                default: prop.SetValue(this, text, null); break;
            }
        }

        //key, type, default, comment, property
        private static readonly string[][] Settings =
        {
            new[] { "IsSltBatchNoSale", "Boolean", "0", "选择批号销售", "IsSltBatchNoSale" },
            new[] { "IsPrtUpSpan", "Int32", "0", "小票上间距", "IsPrtUpSpan" },
            new[] { "IsPrtNum", "Int32", "1", "一式几联", "IsPrtNum" },
            new[] { "PrintStyle", "Int32", "0", "打印方式", "PrintStyle" },
            new[] { "SubjectFontStyle", "string", "宋体", "主体信息字形", "SubjectFontStyle" },
            new[] { "SubjectFontSize", "Int32", "9", "主体信息字体大小", "SubjectFontSize" },
            new[] { "IsPrtSplit", "Int32", "1", "间隔行", "IsPrtSplit" },
            new[] { "RegBefore", "Boolean", "0", "是否先登记处方单信息后销售", "RegBefore" },
            new[] { "IsMultiPrint", "Boolean", "0", "多标签打印", "IsMultiPrint" },
            new[] { "IntegraiWay", "Int32", "1", "积分方式", "IntegraiWay" },
            new[] { "IsPtpIntegral", "Boolean", "0", "特价商品是否参与积分", "IsPtpIntegral" },
            new[] { "GradeRateYuan", "Decimal", "1", "满多少元", "GradeRateYuan" },
            new[] { "ComNum", "string", "", "串口打印端口", "ComNum" },
            new[] { "GradeRateFen", "Decimal", "1", "积多少分", "GradeRateFen" },
            new[] { "GradeRate", "Decimal", "0", "积分系数", "GradeRate" },
            new[] { "UserIsDoctor", "Boolean", "0", "处方验证医师密码", "UserIsDoctor" },
            new[] { "IsSaleInOut", "Boolean", "0", "销售端先进先出", "IsSaleInOut" },
            new[] { "IsRegMessage", "Boolean", "0", "必须填写处方科室及人员信息", "IsRegMessage" },
            new[] { "IsContent", "Boolean", "0", "必须填写处方内容", "IsContent" },
            new[] { "CanSaleRcpDrg", "Boolean", "0", "收银程序可销售处方药", "CanSaleRcpDrg" },
            new[] { "BRows", "Int32", "5", "切纸行数(并口打印)", "BRows" },
            new[] { "SaleBatchPackI", "Boolean", "1", "一级监管码是否默认先进先出", "SaleBatchPackI" },
            new[] { "RegAutoGoodName", "Boolean", "0", "是否自动填写登记处方单药品信息", "RegAutoGoodName" },
            new[] { "MaxPayMode", "Int32", "5", "最多允许的支付类型", "MaxPayMode" },
            new[] { "IsSpecialValidation", "Boolean", "0", "特殊药品是否验证", "IsSpecialValidation" },
            new[] { "IsSellor", "Boolean", "0", "收银员默认销售员", "IsSellor" },
            new[] { "IsEnablePrompt", "Boolean", "0", "启用特殊药品或处方药弹出框提示", "IsEnablePrompt" },
            new[] { "IsDisAmount", "Boolean", "0", "是否在销售端显示提成金额", "IsDisAmount" },
            new[] { "CloseUsefulDate", "Boolean", "0", "近效期提醒(近效期催销时间)", "CloseUsefulDate" },
            new[] { "CanRegSaleRcpDrg", "Boolean", "0", "处方药是否必须通过登记处方销售", "CanRegSaleRcpDrg" },
            new[] { "CanRcpSale", "Boolean", "0", "处方销售是否走特价", "CanRcpSale" },
            new[] { "SaleFavorableBuyIn", "Boolean", "1", "优惠价不低于成本价", "SaleFavorableBuyIn" },
            new[] { "IsVerifyPrice", "Boolean", "1", "验证添加商品价格是否为0", "IsVerifyPrice" },
            new[] { "IsSpecialDrugType", "Boolean", "0", "按照特殊药品分类限购", "IsSpecialDrugType" },
            new[] { "IsRatioSale", "Boolean", "0", "是否按照倍数销售", "IsRatioSale" },
            new[] { "IsPrtBill", "Boolean", "0", "销售端默认选择打印小票", "IsPrtBill" },
            new[] { "IsEditSettlementWay", "Boolean", "0", "可修改打折比例和实收总金额", "IsEditSettlementWay" },
            new[] { "IsCashBox", "Boolean", "0", "结账完毕直接弹出钱箱", "IsCashBox" },
            new[] { "IsAutomaticOut", "Boolean", "0", "自动带出上一次所选科室、医生、调配员、审方员", "IsAutomaticOut" },
            new[] { "HaveStock", "Boolean", "0", "是否只显示有库存的基础商品信息", "HaveStock" },
            new[] { "BringAmtInCash", "Boolean", "0", "销售金额带入到收银金额", "BringAmtInCash" },
            new[] { "TitleFontStyle", "string", "宋体", "标题字形", "TitleFontStyle" },
            new[] { "TitleFontSize", "Int32", "9", "标题字体大小", "TitleFontSize" },
            new[] { "TailTagFontStyle", "string", "宋体", "尾标字形", "TailTagFontStyle" },
            new[] { "TailTagFontSize", "Int32", "9", "标题字体大小", "TailTagFontSize" },
            new[] { "IsPrtTempGrade", "Boolean", "0", "打印销售单积分", "IsPrtTempGrade" },
            new[] { "IsPrtStyleOrigin", "Boolean", "0", "是否打印规格、产地", "IsPrtStyleOrigin" },
            new[] { "IsPrtSpeDrgType", "Boolean", "0", "打印特殊药品分类", "IsPrtSpeDrgType" },
            new[] { "IsPrtSellerCode", "Boolean", "1", "小票是否打印销售员代码", "IsPrtSellerCode" },
            new[] { "IsPrtSeller", "Boolean", "0", "小票是否打印销售员姓名", "IsPrtSeller" },
            new[] { "IsPrtRX", "Boolean", "0", "打印处方", "IsPrtRX" },
            new[] { "IsPrtOPrice", "Boolean", "1", "打折优惠时是否打印原价", "IsPrtOPrice" },
            new[] { "IsPrtMemberName", "Boolean", "0", "是否打印会员姓名", "IsPrtMemberName" },
            new[] { "IsPrtMemberCardNo", "Boolean", "0", "是否打印会员卡号", "IsPrtMemberCardNo" },
            new[] { "IsPrtMemGrate", "Boolean", "1", "是否打印会员积分", "IsPrtMemGrate" },
            new[] { "IsPrtGoodCode", "Boolean", "0", "清单是否打印货品编码", "IsPrtGoodCode" },
            new[] { "IsPrtEntp", "Boolean", "0", "是否打印生产企业", "IsPrtEntp" },
            new[] { "IsPrtBtchNoValidPeriod", "Boolean", "0", "是否打印批号、有效期", "IsPrtBtchNoValidPeriod" },
            new[] { "IsPrtBillNo", "Boolean", "1", "是否打印单号", "IsPrtBillNo" },
            new[] { "IsPrtApvNo", "Boolean", "0", "是否打印批准文号", "IsPrtApvNo" },
            new[] { "IsMemberPrice", "Boolean", "0", "会员价", "IsMemberPrice" },
            new[] { "IsAutoPrtList", "Boolean", "1", "是否收银自动打印清单", "IsAutoPrtList" },
            new[] { "HerbIsPrtStk", "Boolean", "0", "中药是否打印仓位", "HerbIsPrtStk" },
            new[] { "HerbIsPrtPrince", "Boolean", "1", "中药是否不打印价格", "HerbIsPrtPrince" },
            new[] { "EngTitle", "string", "RETAIL LIST", "清单英文标题", "EngTitle" },
            new[] { "EngTailTag", "string", "Thank You!!", "英文尾标", "EngTailTag" },
            new[] { "ChnTitle", "string", "药品零售清单", "清单中文标题", "ChnTitle" },
            new[] { "ChnTailTag", "string", "祝您健康!", "中文尾标", "ChnTailTag" },
            new[] { "AdMsgFontStyle", "string", "宋体", "广告语字形", "AdMsgFontStyle" },
            new[] { "AdMsgFontSize", "Int32", "9", "标题字体大小", "AdMsgFontSize" },
            new[] { "AdMsg", "string", "", "广告语", "AdMsg" },
            new[] { "CanNgtvStk", "Boolean", "0", "是否允许负库存销售", "SaleCanNgtvStk" },
        };
    }
}
