/*
 * Wraps the SiInterface native calls, one method per transaction. Each method builds a
 * '^'-delimited request from a four-digit code, the institution ID from Global, the operator, the
 * business number, a serial string and a payload, then sends it through SiInterface.BusinessHandle
 * and splits the reply on '^', '$' and '|'. The constructor runs SiInterface.Init and keeps its
 * result and error text, and every method checks that result before sending anything. Field 2 of a
 * reply carries the data and field 3 the error, whose second '|' item becomes the exception
 * message in most methods.
 */
namespace Evsatra.Common.YBHisface
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using Evsatra.Base.Utility;
    using Evsatra.Busi.Entity;
    using Evsatra.Common.SysCommon;

    public class SiInterfaceUtility : ISiInterfaceUtility
    {
        /// <summary>
        /// Result of SiInterface.Init; a negative value means initialisation failed, and each
        /// method then throws with the error text instead of sending a request.
        /// </summary>
        private int pointer;
        /// <summary>
        /// Error text written by Init through ref; it becomes the message of the exception every
        /// method throws when pointer is negative.
        /// </summary>
        private string error = "";

        public SiInterfaceUtility()
        {
            // Init runs once per instance, so YBUtility.SGetInstance, which builds a new instance
            // on each call, calls Init again each time.
            this.pointer = SiInterface.Init(ref this.error);
        }

        /// <summary>
        /// Sends code 2430 with the hospital number and a yyMMdd-based serial in the payload. The
        /// reply is never parsed, so any negative return becomes the same fixed message.
        /// </summary>
        public void CalcSaleDrugAmountUnDo(string username, string saleNo, string businessNo, string hospitalNumber)
        {
            if (this.pointer < 0)
            {
                throw new Exception(this.error);
            }
            // Serial s is the 14-digit timestamp, the institution ID and the last four characters
            // of saleNo; a saleNo ending in 0123 gives timestamp + ID + 0123. A saleNo shorter
            // than four characters makes Substring throw ArgumentOutOfRangeException.
            string s = DateTime.Now.ToString("yyyyMMddHHmmss") + Global.GetInstance().MedicalInstitutionID + saleNo.Substring(saleNo.Length - 4);
            // str2 uses the same saleNo tail but a six-digit yyMMdd date, and appears twice in the
            // payload.
            string str2 = DateTime.Now.ToString("yyMMdd") + Global.GetInstance().MedicalInstitutionID + saleNo.Substring(saleNo.Length - 4);
            string str3 = "2430^" + Global.GetInstance().MedicalInstitutionID + "^" + username + "^" + businessNo + "^" + s + "^0000^" + (hospitalNumber + "|" + str2 + "||" + username + "|1|1|" + str2 + "|") + "^1^";
            // The reply buffer holds up to 0xffff (65535) characters; BusinessHandle writes the
            // response into it.
            StringBuilder routeOut = new StringBuilder(0xffff);
            int num2 = SiInterface.BusinessHandle(str3, ref routeOut);
            if (num2 < 0)
            {
                throw new Exception("撤销出现异常！");
            }
        }

        /// <summary>
        /// Sends code 2620 with one record per cost line, fills printModel for the receipt from the
        /// reply, and returns item 42 of the first reply record.
        /// </summary>
        public decimal CalcSaleDrugAmount(string username, string saleNo, string businessNo, List<CostDetailEntity> list, ref JXC_Trd_PrintYBSaleBill printModel, string name, string sex, string age, string ssnumber, ref string hospitalNumber, ref string personCategory, string personIdentity)
        {
            if (this.pointer < 0)
            {
                throw new Exception(this.error);
            }
            // printModel is replaced before the request, so if the transaction fails the caller's
            // reference already points to an empty bill.
            printModel = new JXC_Trd_PrintYBSaleBill();
            string s = DateTime.Now.ToString("yyyyMMddHHmmss") + Global.GetInstance().MedicalInstitutionID + saleNo.Substring(saleNo.Length - 4);
            string str2 = DateTime.Now.ToString("yyMMdd") + Global.GetInstance().MedicalInstitutionID + saleNo.Substring(saleNo.Length - 4);
            // The header holds str2 twice, the current timestamp, the operator and fixed values.
            // It ends in '|', so the first item's leading '$' separates the header from the items.
            string str3 = str2 + "|" + str2 + "|" + DateTime.Now.ToString("yyyyMMddHHmmss") + "|" + username + "|001|001|12||1|";
            string str4 = "";
            // Each cost line becomes '$|1|02|', then the prescription number or a placeholder,
            // start time, drug number, project code, name, price, count, dose type, style,
            // frequency and operator, closed by '0||1|||'. For example, DrugType 1 with RcpNo R1,
            // DrugNo D1, price 2.5 and count 3 yields
            // '$|1|02|R1|<time>|D1|<project>|<name>|2.5|3|...'. An empty list sends only the
            // header.
            foreach (CostDetailEntity entity in list)
            {
                str4 = str4 + "$|1|02|";
                // DrugType 1 sends the line's RcpNo; any other type sends the fixed text AAAA in
                // that slot.
                if (entity.DrugType == 1)
                {
                    object obj2 = str4;
                    str4 = string.Concat(new object[] { obj2, entity.RcpNo, "|", entity.CostStartDate.ToString("yyyyMMddHHmmss"), "|", entity.DrugNo, "|", Global.GetInstance().ProjectCode, "|", entity.DrugName, "|", entity.Price, "|", entity.Count, "|", entity.DoseType, "|", entity.Style, "||", entity.UseFreq, "||||||||", username, "||" });
                }
                else
                {
                    object obj3 = str4;
                    str4 = string.Concat(new object[] { obj3, "AAAA|", entity.CostStartDate.ToString("yyyyMMddHHmmss"), "|", entity.DrugNo, "|", Global.GetInstance().ProjectCode, "|", entity.DrugName, "|", entity.Price, "|", entity.Count, "|", entity.DoseType, "|", entity.Style, "||", entity.UseFreq, "||||||||", username, "||" });
                }
                str4 = str4 + "0||1|||";
            }
            // Full request: code^institution^operator^businessNo^serial^0000^header+items^1^.
            string sentence = "2620^" + Global.GetInstance().MedicalInstitutionID + "^" + username + "^" + businessNo + "^" + s + "^0000^" + str3 + str4 + "^1^";
            StringBuilder routeIn = new StringBuilder(0xffff);
            int num2 = SiInterface.BusinessHandle(sentence, ref routeIn);
            // The reply is split on '^' before the return code is checked, so the error section at
            // index 3 is ready when the call fails.
            string[] strArray = routeIn.ToString().Trim().Substring(0, routeIn.Length - 1).Split(new char[] { '^' });
            if (num2 < 0)
            {
                string[] strArray2 = strArray[3].Split(new char[] { '|' });
                throw new Exception(strArray2[1]);
            }
            // Field 2, minus its last character, splits on '$'. Record 0 holds the values read
            // below; record 1 feeds only Bfzf, through its fourth item.
            string[] strArray3 = strArray[2].Substring(0, strArray[2].Length - 1).Split(new char[] { '$' });
            string[] strArray4 = strArray3[1].Substring(0, strArray3[1].Length - 1).Split(new char[] { '|' });
            string[] strArray5 = strArray3[0].Substring(0, strArray3[0].Length - 1).Split(new char[] { '|' });
            decimal num3 = Convert.ToDecimal(strArray5[42]);
            // hospitalNumber takes item 0 and personCategory takes item 56 (0x38); both go back to
            // the caller through ref.
            hospitalNumber = strArray5[0];
            personCategory = strArray5[0x38];
            printModel.ID = CommonUtil.CreateGUID();
            printModel.SaleNo = saleNo;
            printModel.Sbjbjg = "六师社会保险基金管理中心";
            // Item 57 (0x39) holds the time put on the bill; an empty value falls back to the
            // local clock.
            if (!string.IsNullOrEmpty(strArray5[0x39].ToString()))
            {
                printModel.Jssj = Convert.ToDateTime(strArray5[0x39]);
            }
            else
            {
                printModel.Jssj = DateTime.Now;
            }
            // Ylggmc reads item 43 (0x2b) and Jfqk, further down, reads item 61 (0x3d).
            printModel.Ylggmc = strArray5[0x2b];
            printModel.BusiNumber = businessNo;
            printModel.Ybywh = businessNo;
            printModel.Ks = "";
            printModel.Dwbh = Global.GetInstance().MedicalInstitutionID;
            printModel.Dwmc = Global.CorpName;
            printModel.Jfqk = strArray5[0x3d];
            printModel.Xm = name;
            printModel.Xb = sex;
            printModel.SsNumber = ssnumber;
            printModel.Rysf = personIdentity;
            printModel.Mzlb = "药店购药";
            // Convert.ToInt32 throws if age is not a whole number; GetRemainAmount supplies age as
            // a year difference, which parses.
            printModel.Nl = Convert.ToInt32(age);
            // In decimal, the hex indices that follow are 33, 35, 36, 42, 16, 52, 37, 47, 46, 31,
            // 32, 42, 41 and 42; items 30 and 40 are already written in decimal.
            printModel.Zzjye = Convert.ToDecimal(strArray5[30]);
            printModel.Zhye = Convert.ToDecimal(strArray5[0x21]);
            printModel.Jsxm = "金额";
            printModel.Qetc = Convert.ToDecimal(strArray5[0x23]);
            printModel.Bftz = Convert.ToDecimal(strArray5[0x24]);
            printModel.Bfzf = Convert.ToDecimal(strArray4[3]);
            // Qzf, Grzhzf and Ybdfje all read item 42, the same value the method returns.
            printModel.Qzf = Convert.ToDecimal(strArray5[0x2a]);
            // The printed total and amount in words take the total cost at index 16, while the fund
            // payment takes the index 42 value.
            printModel.Hj = Convert.ToDecimal(strArray5[0x10]);
            // Zhtczf, Eyjjzf and Yysqbrje are always set to zero.
            printModel.Zhtczf = 0M;
            printModel.Cjzzj = Convert.ToDecimal(strArray5[0x34]);
            printModel.Cwfbz = Convert.ToDecimal(strArray5[0x25]);
            printModel.Fdxyxgb = Convert.ToDecimal(strArray5[0x2f]);
            printModel.Fdxysgb = Convert.ToDecimal(strArray5[0x2e]);
            printModel.Jjtczf = Convert.ToDecimal(strArray5[0x1f]);
            printModel.Dejjzf = Convert.ToDecimal(strArray5[0x20]);
            printModel.Gwyjjzf = Convert.ToDecimal(strArray5[40]);
            printModel.Grzhzf = Convert.ToDecimal(strArray5[0x2a]);
            printModel.Lxjjzf = Convert.ToDecimal(strArray5[0x29]);
            printModel.Eyjjzf = 0M;
            printModel.Yysqbrje = 0M;
            printModel.Ybdfje = Convert.ToDecimal(strArray5[0x2a]);
            // The text form goes through double before NumGetStr, while Ylfzj on the next line
            // keeps the exact decimal.
            printModel.Ylfzj_dx = CommonUtil.NumGetStr(Convert.ToDouble(strArray5[0x10]));
            printModel.Ylfzj = Convert.ToDecimal(strArray5[0x10]);
            printModel.Yy_gz = Global.CorpName;
            // Dyr and Dyrq record the logged-in user and the local time of this call, not the time
            // read from the reply.
            printModel.Dyr = Global.GetInstance().UserInfo.UserName;
            printModel.Dyrq = DateTime.Now;
            return num3;
        }

        /// <summary>
        /// Uses the same item encoding as CalcSaleDrugAmount under code 2610, and returns only the
        /// split of the total instead of a bill.
        /// </summary>
        public decimal CalcSaleDrugAmountY(string username, string saleNo, string businessNo, ref decimal sbPay, ref decimal perPay, List<CostDetailEntity> list)
        {
            if (this.pointer < 0)
            {
                throw new Exception(this.error);
            }
            string s = DateTime.Now.ToString("yyyyMMddHHmmss") + Global.GetInstance().MedicalInstitutionID + saleNo.Substring(saleNo.Length - 4);
            string str2 = DateTime.Now.ToString("yyMMdd") + Global.GetInstance().MedicalInstitutionID + saleNo.Substring(saleNo.Length - 4);
            // Unlike the 2620 header, the second and third slots here are empty and no timestamp
            // is sent.
            string str3 = str2 + "|" + "" + "||" + username + "|001|001|12||1|";
            string str4 = "";
            foreach (CostDetailEntity entity in list)
            {
                str4 = str4 + "$|1|02|";
                if (entity.DrugType == 1)
                {
                    object obj2 = str4;
                    str4 = string.Concat(new object[] { obj2, entity.RcpNo, "|", entity.CostStartDate.ToString("yyyyMMddHHmmss"), "|", entity.DrugNo, "|", Global.GetInstance().ProjectCode, "|", entity.DrugName, "|", entity.Price, "|", entity.Count, "|", entity.DoseType, "|", entity.Style, "||", entity.UseFreq, "||||||||", username, "||" });
                }
                else
                {
                    object obj3 = str4;
                    str4 = string.Concat(new object[] { obj3, "AAAA|", entity.CostStartDate.ToString("yyyyMMddHHmmss"), "|", entity.DrugNo, "|", Global.GetInstance().ProjectCode, "|", entity.DrugName, "|", entity.Price, "|", entity.Count, "|", entity.DoseType, "|", entity.Style, "||", entity.UseFreq, "||||||||", username, "||" });
                }
                str4 = str4 + "0||1|||";
            }
            string sentence = "2610^" + Global.GetInstance().MedicalInstitutionID + "^" + username + "^" + businessNo + "^" + s + "^0000^" + str3 + str4 + "^1^";
            StringBuilder routeIn = new StringBuilder(0xffff);
            int num2 = SiInterface.BusinessHandle(sentence, ref routeIn);
            string[] strArray = routeIn.ToString().Trim().Substring(0, routeIn.Length - 1).Split(new char[] { '^' });
            // Return code -2 gets its own fixed message below; any other negative value throws
            // with the reply's error text.
            if (num2 < 0 && (num2 != -2))
            {
                string[] strArray2 = strArray[3].Split(new char[] { '|' });
                throw new Exception(strArray2[1]);
            }
            if (num2 == -2)
            {
                throw new Exception("该药品不能使用医保支付，请选择其他支付方式！");
            }
            string[] strArray3 = strArray[2].Substring(0, strArray[2].Length - 1).Split(new char[] { '$' });
            string[] strArray4 = strArray3[1].Substring(0, strArray3[1].Length - 1).Split(new char[] { '|' });
            string[] strArray5 = strArray3[0].Substring(0, strArray3[0].Length - 1).Split(new char[] { '|' });
            // sbPay is item 42 and perPay is item 16 minus item 42; items of 100.00 and 70.00 give
            // sbPay 70.00 and perPay 30.00. The return value equals sbPay.
            decimal num3 = Convert.ToDecimal(strArray5[42]);
            sbPay = Convert.ToDecimal(strArray5[42]);
            perPay = Convert.ToDecimal(strArray5[0x10]) - Convert.ToDecimal(strArray5[42]);
            return num3;
        }

        /// <summary>
        /// Sends code 1904 for the startTime to endTime range. Returns the first item of the first
        /// '$' record, or 0 with errortp set when the reply holds no record.
        /// </summary>
        public decimal GetReconciliationPrice(string username, string saleNo, string businessNo, string startTime, string endTime, ref string errortp)
        {
            // errortp is cleared first, so a successful call never keeps a message from an earlier
            // one.
            errortp = "";
            if (this.pointer < 0)
            {
                throw new Exception(this.error);
            }
            decimal num = new decimal();
            // Here the serial uses the whole saleNo, not its last four characters.
            string s = DateTime.Now.ToString("yyyyMMddHHmmss") + Global.GetInstance().MedicalInstitutionID + saleNo;
            string str2 = "1904^" + Global.GetInstance().MedicalInstitutionID + "^" + username + "^" + businessNo + "^" + s + "^0000^" + startTime + "|" + endTime + "|106||||||^1^";
            StringBuilder routeIn = new StringBuilder(0xffff);
            int num2 = SiInterface.BusinessHandle(str2, ref routeIn);
            string[] strArray = routeIn.ToString().Trim().Substring(0, routeIn.Length - 1).Split(new char[] { '^' });
            if (num2 < 0)
            {
                string[] strArray2 = strArray[3].Split(new char[] { '|' });
                throw new Exception(strArray2[1]);
            }
            // A payload that is empty, has no '$' or is one character long counts as nothing to
            // reconcile; the method returns zero without throwing.
            if (!((!string.IsNullOrEmpty(strArray[2]) && strArray[2].Contains("$")) && (strArray[2].Length > 1)))
            {
                errortp = "没有需要对账的数据";
                return num;
            }
            string[] strArray3 = strArray[2].Substring(0, strArray[2].Length - 1).Split(new char[] { '$' });
            // Record 0 loses its last character before splitting on '|', and item 0 is parsed as
            // the amount.
            string[] strArray4 = strArray3[0].Substring(0, strArray3[0].Length - 1).Split(new char[] { '|' });
            return Convert.ToDecimal(strArray4[0]);
        }

        /// <summary>
        /// Sends code 1906 with the same date-range payload as 1904; the raw payload, minus its
        /// last character, goes back through route for the caller to parse.
        /// </summary>
        public void GetDetailItem(string username, string saleNo, string businessNo, string startTime, string endTime, ref string route)
        {
            if (this.pointer < 0)
            {
                throw new Exception(this.error);
            }
            string s = DateTime.Now.ToString("yyyyMMddHHmmss") + Global.GetInstance().MedicalInstitutionID + saleNo;
            string str2 = "1906^" + Global.GetInstance().MedicalInstitutionID + "^" + username + "^" + businessNo + "^" + s + "^0000^" + startTime + "|" + endTime + "|106||||||^1^";
            StringBuilder routeIn = new StringBuilder(0xffff);
            int num2 = SiInterface.BusinessHandle(str2, ref routeIn);
            string[] strArray = routeIn.ToString().Trim().Substring(0, routeIn.Length - 1).Split(new char[] { '^' });
            if (num2 < 0)
            {
                string[] strArray2 = strArray[3].Split(new char[] { '|' });
                throw new Exception(strArray2[1]);
            }
            route = strArray[2].Trim().Substring(0, strArray[2].Length - 1);
        }

        /// <summary>
        /// Sends code 1300 with payload 1|startTime|. Unlike the other calls, it returns an empty
        /// string on a negative result instead of throwing.
        /// </summary>
        public string GetInformationRoute(string username, string saleNo, string businessNo, string ssNumber, DateTime startTime, bool isSubstring)
        {
            if (this.pointer < 0)
            {
                throw new Exception(this.error);
            }
            string s;
            // isSubstring chooses between the last four characters of saleNo and the whole saleNo
            // for the serial; Login and LoginOff use the same switch.
            if (isSubstring)
            {
                s = DateTime.Now.ToString("yyyyMMddHHmmss") + Global.GetInstance().MedicalInstitutionID + saleNo.Substring(saleNo.Length - 4);
            }
            else
            {
                s = DateTime.Now.ToString("yyyyMMddHHmmss") + Global.GetInstance().MedicalInstitutionID + saleNo;
            }
            string str2 = "1300^" + Global.GetInstance().MedicalInstitutionID + "^" + username + "^" + businessNo + "^" + s + "^0000^1|" + startTime.ToString("yyyyMMddHHmmss") + "|" + "^1^";
            StringBuilder routeIn = new StringBuilder(0xffff);
            int num2 = SiInterface.BusinessHandle(str2, ref routeIn);
            string[] strArray = routeIn.ToString().Trim().Substring(0, routeIn.Length - 1).Split(new char[] { '^' });
            if (num2 < 0)
            {
                return "";
            }
            return strArray[2].Trim().Substring(0, strArray[2].Length - 1);
        }

        /// <summary>
        /// Sends code 1100 with payload startTime|endTime|1|; like GetDetailItem, it hands the
        /// payload back through route.
        /// </summary>
        public void GetMedicalInformation(string username, string saleNo, string businessNo, string startTime, string endTime, ref string route)
        {
            if (this.pointer < 0)
            {
                throw new Exception(this.error);
            }
            string s = DateTime.Now.ToString("yyyyMMddHHmmss") + Global.GetInstance().MedicalInstitutionID + saleNo;
            string str2 = "1100^" + Global.GetInstance().MedicalInstitutionID + "^" + username + "^" + businessNo + "^" + s + "^0000^" + startTime + "|" + endTime + "|1|" + "^1^";
            StringBuilder routeIn = new StringBuilder(0xffff);
            int num2 = SiInterface.BusinessHandle(str2, ref routeIn);
            string[] strArray = routeIn.ToString().Trim().Substring(0, routeIn.Length - 1).Split(new char[] { '^' });
            if (num2 < 0)
            {
                string[] strArray2 = strArray[3].Split(new char[] { '|' });
                throw new Exception(strArray2[1]);
            }
            route = strArray[2].Trim().Substring(0, strArray[2].Length - 1);
        }

        /// <summary>
        /// Sends code 2100 with an empty payload, fills the person's details from the reply and
        /// returns item 51 (0x33). Every failure, including a failed Init, is logged and becomes a
        /// 0 return, so callers get 0 both for a real 0 in item 51 and for an error. Some ref
        /// values may already be set when a later step fails.
        /// </summary>
        public decimal GetRemainAmount(string username, string saleNo, string businessNo, ref string ssNumber, ref string iNumber, ref string name, ref string sex, ref string age, ref string nation, ref string personIdentity)
        {
            decimal num;
            try
            {
                if (this.pointer < 0)
                {
                    throw new Exception(this.error);
                }
                string s = DateTime.Now.ToString("yyyyMMddHHmmss") + Global.GetInstance().MedicalInstitutionID + saleNo.Substring(saleNo.Length - 4);
                string str2 = "2100^" + Global.GetInstance().MedicalInstitutionID + "^" + username + "^" + businessNo + "^" + s + "^0000^" + "" + "^1^";
                StringBuilder routeIn = new StringBuilder(0xffff);
                int num2 = SiInterface.BusinessHandle(str2, ref routeIn);
                string[] strArray = routeIn.ToString().Trim().Substring(0, routeIn.Length - 1).Split(new char[] { '^' });
                if (num2 < 0)
                {
                    string[] strArray2 = strArray[3].Split(new char[] { '|' });
                    throw new Exception(strArray2[1]);
                }
                // The payload loses its last character and splits on '|': item 0 is ssNumber, 2
                // iNumber, 3 name, 4 the sex code, 5 the nation code, 6 the birth date and 50 the
                // identity code.
                string[] strArray3 = strArray[2].Substring(0, strArray[2].Length - 1).Split(new char[] { '|' });
                ssNumber = strArray3[0];
                iNumber = strArray3[2];
                name = strArray3[3];
                string str3 = strArray3[50];
                // Only codes 11 and 21 are mapped; any other code leaves personIdentity as the
                // caller passed it.
                if (str3 == "11")
                {
                    personIdentity = "在职";
                }
                else if (str3 == "21")
                {
                    personIdentity = "退休";
                }
                // Any sex code other than 1 maps to 女.
                if (strArray3[4] == "1")
                {
                    sex = "男";
                }
                else
                {
                    sex = "女";
                }
                // Age is the difference in calendar years only, so someone whose birthday falls
                // later this year is counted one year older. Convert.ToDateTime throws on an
                // unparsable date, and the catch turns that into a 0 return.
                age = Convert.ToString(DateTime.Now.Year - Convert.ToDateTime(strArray3[6]).Year);
                str3 = strArray3[5];
                // Codes 01 to 56 and 99 map to names; an unlisted code leaves nation unchanged.
                switch (str3)
                {
                    case "01":
                        nation = "汉族";
                        break;

                    case "02":
                        nation = "蒙古族";
                        break;

                    case "03":
                        nation = "回族";
                        break;

                    case "04":
                        nation = "藏族";
                        break;

                    case "05":
                        nation = "维吾尔族";
                        break;

                    case "06":
                        nation = "苗族";
                        break;

                    case "07":
                        nation = "彝族";
                        break;

                    case "08":
                        nation = "壮族";
                        break;

                    case "09":
                        nation = "布依族";
                        break;

                    case "10":
                        nation = "朝鲜族";
                        break;

                    case "11":
                        nation = "满族";
                        break;

                    case "12":
                        nation = "侗族";
                        break;

                    case "13":
                        nation = "瑶族";
                        break;

                    case "14":
                        nation = "白族";
                        break;

                    case "15":
                        nation = "土家族";
                        break;

                    case "16":
                        nation = "哈尼族";
                        break;

                    case "17":
                        nation = "哈萨克族";
                        break;

                    case "18":
                        nation = "傣族";
                        break;

                    case "19":
                        nation = "黎族";
                        break;

                    case "20":
                        nation = "傈傈族";
                        break;

                    case "21":
                        nation = "佤族 ";
                        break;

                    case "22":
                        nation = "畲族";
                        break;

                    case "23":
                        nation = "高山族";
                        break;

                    case "24":
                        nation = "拉祜族";
                        break;

                    case "25":
                        nation = "水族";
                        break;

                    case "26":
                        nation = "东乡族";
                        break;

                    case "27":
                        nation = "纳西族";
                        break;

                    case "28":
                        nation = "景颇族";
                        break;

                    case "29":
                        nation = "柯尔克孜族";
                        break;

                    case "30":
                        nation = "土族";
                        break;

                    case "31":
                        nation = "达翰尔";
                        break;

                    case "32":
                        nation = "仫佬族";
                        break;

                    case "33":
                        nation = "羌族";
                        break;

                    case "34":
                        nation = "布朗族";
                        break;

                    case "35":
                        nation = "撒拉族";
                        break;

                    case "36":
                        nation = "毛南族";
                        break;

                    case "37":
                        nation = "仡佬族";
                        break;

                    case "38":
                        nation = "锡伯族";
                        break;

                    case "39":
                        nation = "阿昌族";
                        break;

                    case "40":
                        nation = "普米族";
                        break;

                    case "41":
                        nation = "塔吉克族";
                        break;

                    case "42":
                        nation = "怒族";
                        break;

                    case "43":
                        nation = "乌孜别克族";
                        break;

                    case "44":
                        nation = "俄罗斯族";
                        break;

                    case "45":
                        nation = "鄂温克族";
                        break;

                    case "46":
                        nation = "德昂族";
                        break;

                    case "47":
                        nation = "保安族";
                        break;

                    case "48":
                        nation = "裕固族";
                        break;

                    case "49":
                        nation = "京族";
                        break;

                    case "50":
                        nation = "塔塔尔族";
                        break;

                    case "51":
                        nation = "独龙族";
                        break;

                    case "52":
                        nation = "鄂伦春族";
                        break;

                    case "53":
                        nation = "赫哲族";
                        break;

                    case "54":
                        nation = "门巴族";
                        break;

                    case "55":
                        nation = "珞巴族";
                        break;

                    case "56":
                        nation = "基诺族";
                        break;

                    case "99":
                        nation = "其他";
                        break;
                }
                num = Convert.ToDecimal(strArray3[0x33]);
            }
            catch (Exception exception)
            {
                // The exception is logged and swallowed, and the method returns 0 instead of
                // rethrowing.
                ErrorHandler.LogError("JXC.Common.YBHisface", "读卡", exception, false);
                num = 0M;
            }
            return num;
        }

        /// <summary>
        /// Sends code 9100 with an empty businessNo slot and an empty payload; returns the reply
        /// payload minus its last character.
        /// </summary>
        public string Login(string username, string saleNo, bool isSubstring)
        {
            if (this.pointer < 0)
            {
                throw new Exception(this.error);
            }
            string s;
            if (isSubstring)
            {
                s = DateTime.Now.ToString("yyyyMMddHHmmss") + Global.GetInstance().MedicalInstitutionID + saleNo.Substring(saleNo.Length - 4);
            }
            else
            {
                s = DateTime.Now.ToString("yyyyMMddHHmmss") + Global.GetInstance().MedicalInstitutionID + saleNo;
            }
            string str2 = "9100^" + Global.GetInstance().MedicalInstitutionID + "^" + username + "^" + "" + "^" + s + "^0000^" + "" + "^1^";
            StringBuilder routeIn = new StringBuilder(0xffff);
            int num2 = SiInterface.BusinessHandle(str2, ref routeIn);
            string[] strArray = routeIn.ToString().Trim().Substring(0, routeIn.Length - 1).Split(new char[] { '^' });
            if (num2 < 0)
            {
                string[] strArray2 = strArray[3].Split(new char[] { '|' });
                throw new Exception(strArray2[1]);
            }
            return strArray[2].Trim().Substring(0, strArray[2].Length - 1);
        }

        /// <summary>
        /// Sends code 9110 with businessNo and an empty payload; only the return code is checked.
        /// </summary>
        public void LoginOff(string username, string saleNo, string businessNo, bool isSubstring)
        {
            if (this.pointer < 0)
            {
                throw new Exception(this.error);
            }
            string s;
            if (isSubstring)
            {
                s = DateTime.Now.ToString("yyyyMMddHHmmss") + Global.GetInstance().MedicalInstitutionID + saleNo.Substring(saleNo.Length - 4);
            }
            else
            {
                s = DateTime.Now.ToString("yyyyMMddHHmmss") + Global.GetInstance().MedicalInstitutionID + saleNo;
            }
            string str2 = "9110^" + Global.GetInstance().MedicalInstitutionID + "^" + username + "^" + businessNo + "^" + s + "^0000^" + "" + "^1^";
            StringBuilder routeIn = new StringBuilder(0xffff);
            int num2 = SiInterface.BusinessHandle(str2, ref routeIn);
            string[] strArray = routeIn.ToString().Trim().Substring(0, routeIn.Length - 1).Split(new char[] { '^' });
            if (num2 < 0)
            {
                string[] strArray2 = strArray[3].Split(new char[] { '|' });
                throw new Exception(strArray2[1]);
            }
        }

        /// <summary>
        /// Sends code 2421 with payload 2620|tradingNumber|3|1|, which names the code that
        /// CalcSaleDrugAmount sends; the serial uses the whole saleNo.
        /// </summary>
        public void ReversalTransaction(string username, string saleNo, string businessNo, string tradingCode, string tradingNumber)
        {
            if (this.pointer < 0)
            {
                throw new Exception(this.error);
            }
            string s = DateTime.Now.ToString("yyyyMMddHHmmss") + Global.GetInstance().MedicalInstitutionID + saleNo;
            string str2 = "2421^" + Global.GetInstance().MedicalInstitutionID + "^" + username + "^" + businessNo + "^" + s + "^0000^2620|" + tradingNumber + "|3|1|^1^";
            StringBuilder routeIn = new StringBuilder(0xffff);
            int num2 = SiInterface.BusinessHandle(str2, ref routeIn);
            string[] strArray = routeIn.ToString().Trim().Substring(0, routeIn.Length - 1).Split(new char[] { '^' });
            if (num2 < 0)
            {
                string[] strArray2 = strArray[3].Split(new char[] { '|' });
                throw new Exception(strArray2[1]);
            }
        }

        /// <summary>
        /// Sends code 3300 with one record per sale item, all stamped with startTime; only the
        /// return code is checked.
        /// </summary>
        public void UploadInformation(string username, string saleNo, string businessNo, List<SaleInfo> saleList, DateTime startTime)
        {
            if (this.pointer < 0)
            {
                throw new Exception(this.error);
            }
            string s = DateTime.Now.ToString("yyyyMMddHHmmss") + Global.GetInstance().MedicalInstitutionID + saleNo.Substring(saleNo.Length - 4);
            string sentence = "3300^" + Global.GetInstance().MedicalInstitutionID + "^" + username + "^" + businessNo + "^" + s + "^0000^";
            string drugInfo = "";
            foreach (SaleInfo info in saleList)
            {
                string str5 = drugInfo;
                // Each item is 1|project code|GoodCode|GoodName, then seven empty slots,
                // startTime, five empty slots and a closing '$'.
                drugInfo = str5 + "1|" + Global.GetInstance().ProjectCode + "|" + info.GoodCode + "|" + info.GoodName + "|||||||" + startTime.ToString("yyyyMMddHHmmss") + "|||||$";
            }
            // The trailing '$' is cut off. An empty saleList leaves drugInfo empty, and
            // Substring(0, -1) then throws ArgumentOutOfRangeException before anything is sent.
            drugInfo = drugInfo.Substring(0, drugInfo.Length - 1);
            sentence = sentence + drugInfo + "^1^";
            StringBuilder routeIn = new StringBuilder(0xffff);
            int num2 = SiInterface.BusinessHandle(sentence, ref routeIn);
            string[] strArray = routeIn.ToString().Trim().Substring(0, routeIn.Length - 1).Split(new char[] { '^' });
            if (num2 < 0)
            {
                string[] strArray2 = strArray[3].Split(new char[] { '|' });
                // The reply's error text gets a fixed suffix saying the medical-insurance payment
                // failed.
                throw new Exception(strArray2[1] + "，医保支付失败！");
            }
        }
    }
}
