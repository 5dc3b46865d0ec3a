/*
 * Validates a sale's document-type choice, document number and buyer name, stopping at the first
 * failure and returning its message through error. Rules depend on SelectedIndex: 0 is rejected, 1
 * runs the 15- or 18-digit ID-card checks, 4 requires exactly 12 characters, and 9 alone may leave
 * the number empty. Any other index only needs a non-empty number, and the buyer name is checked
 * last for every type.
 */
using System;
using System.Collections.Generic;

namespace Evsatra.Frm.AppSale
{
    public class ValidateCardNo
    {
        public bool ValidateMain(out string error,int SelectedIndex = 0, string IDNum = "", string SaleName = "")
        {
            error = string.Empty;
            if (SelectedIndex == 0)
            {
                error = "请选择证件类型！";
                return false;
            }
            // Index 9 is exempt here, so for it an empty number passes and only the name check
            // remains.
            if (string.IsNullOrEmpty(IDNum) && SelectedIndex != 9)
            {
                error = "请录入证件号码！";
                return false;
            }
            if (SelectedIndex == 1)
            {
                string CheckIDMessage = "";
                if (IDNum.Length == 15)
                {
                    if (!CheckIDCard15(IDNum, out CheckIDMessage))
                    {
                        error = CheckIDMessage;
                        return false;
                    }
                }
                else
                {
                    // Lengths other than 15 and 18 are rejected before CheckIDCard18, whose
                    // Remove(17) and Substring calls need at least 18 characters.
                    if (IDNum.Length != 18)
                    {
                        error = "身份证为15位或者18位！";
                        return false;
                    }
                    if (!CheckIDCard18(IDNum, out CheckIDMessage))
                    {
                        error = CheckIDMessage;
                        return false;
                    }
                }

            }
            if (SelectedIndex == 4 && IDNum.Length != 12)
            {
                error = "医保卡为12位！";
                return false;
            }
            // Because of Trim, a name made only of spaces counts as missing.
            if (string.IsNullOrEmpty(SaleName.Trim()))
            {
                error = "请输入购买人姓名！";
                return false;
            }
            return true;
        }

        private bool CheckIDCard18(string Id, out string errMsg)
        {
            long n = 0;
            errMsg = "";
            // The first 17 characters must parse as a number of at least 10^16, meaning seventeen
            // digits with a non-zero lead. Replacing x or X with 0 lets the final check character
            // pass the second parse.
            if (long.TryParse(Id.Remove(17), out n) == false || n < Math.Pow(10, 16) || long.TryParse(Id.Replace('x', '0').Replace('X', '0'), out n) == false)
            {
                errMsg = "数字验证错误";
                return false;//数字验证
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            // The first two digits must appear in the x-separated code list. Since every code is a
            // digit pair and the separator is not a digit, a match can only be a whole listed
            // code.
            if (address.IndexOf(Id.Remove(2)) == -1)
            {
                errMsg = "省份验证错误";
                return false;//省份验证
            }
            // Characters 6 to 13 hold yyyyMMdd. Inserting at 6 before 4 keeps the earlier index
            // valid, so the text becomes yyyy-MM-dd for DateTime.TryParse.
            string birth = Id.Substring(6, 8).Insert(6, "-").Insert(4, "-");
            DateTime time = new DateTime(); ;
            if (DateTime.TryParse(birth, out time) == false)
            {
                errMsg = "生日验证错误";
                return false;//生日验证
            }
            string[] arrVarifyCode = ("1,0,x,9,8,7,6,5,4,3,2").Split(',');
            string[] Wi = ("7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2").Split(',');
            char[] Ai = Id.Remove(17).ToCharArray();
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                // Each of the first 17 digits is multiplied by its weight in Wi, and the products
                // are summed.
                sum += int.Parse(Wi[i]) * int.Parse(Ai[i].ToString());
            }
            int y = -1;
            // y is sum mod 11, always 0 to 10, which indexes the 11 check codes. For example, a
            // sum of 189 gives 189 − 17×11 = 2, so the last character must be x.
            Math.DivRem(sum, 11, out y);
            // Lowercasing lets an upper-case X match the x code.
            if (arrVarifyCode[y] != Id.Substring(17, 1).ToLower())
            {
                errMsg = "身份证校验码错误";
                return false;//校验码验证
            }
            return true;//符合GB11643-1999标准
        }

        private bool CheckIDCard15(string Id, out string errMsg)
        {
            long n = 0;
            errMsg = "";
            // All 15 characters must parse as a value of at least 10^14, so a leading zero fails.
            if (long.TryParse(Id, out n) == false || n < Math.Pow(10, 14))
            {
                errMsg = "数字验证错误";
                return false;//数字验证
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (address.IndexOf(Id.Remove(2)) == -1)
            {
                errMsg = "省份验证错误";
                return false;//省份验证
            }
            // The six characters from position 6 hold yyMMdd and are reshaped to yy-MM-dd.
            // DateTime.TryParse then resolves the two-digit year under the current culture.
            string birth = Id.Substring(6, 6).Insert(4, "-").Insert(2, "-");
            DateTime time = new DateTime(); ;
            if (DateTime.TryParse(birth, out time) == false)
            {
                errMsg = "生日验证错误";
                return false;//生日验证
            }
            // The 15-digit form has no check character, so only the number, code-list and date
            // tests apply.
            return true;
        }
    }
}
