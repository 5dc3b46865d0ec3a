/*
 * Static helpers for a data-transfer job. They read and write keys in the "DataTransfer" config
 * section, take the corp code from the first row of jxc_s_corpinfo, and get today's date from a
 * service, falling back to the local clock. They also create output files from either a UTF-8
 * string or an XmlDocument, adding status text and a success flag to a BuildFileReturnValue the
 * caller passes in. Finally, they map trade-type codes to Chinese names and write amount strings
 * as Chinese capital numerals. No state is shared between calls.
 */
using System;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using System.IO;
using System.Xml;
using System.Text;
using Evsatra.Busi.Entity;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Evsatra.Base.DBUtility;
using System.Data.Common;
namespace Evsatra.Common.DTransfer
{
    /// <summary>
    /// Holds only static members, so every method can be called directly without an instance.
    /// </summary>
    public class CommonMethod
    {
        /// <summary>
        /// 修改配置文件
        /// </summary>
        /// <param name="key">项名</param>
        /// <param name="value">值</param>
        /// <returns></returns>
        public static bool updateConfig(string key, string value)
        {
            // Any exception is logged and turned into false, so the return value is the caller's
            // only sign of failure.
            try
            {                
                return ConfigContent.UpdateConfig("DataTransfer", key, value);
            }
            catch (Exception err)
            {
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "修改配置文件(生成上传文件时间)出错，方法名：updateConfig", err, false);
                return false;
            }
        }

        /// <summary>
        /// 得到配置文件值
        /// </summary>
        /// <param name="key">项名</param>
        /// <returns>值</returns>
        public static string getConfig(string key)
        {
            try
            {
                // Any exception is swallowed, so a failed read comes back as an empty string.
                return ConfigContent.GetKeyValue("DataTransfer", key);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取企业编码
        /// </summary>
        /// <returns></returns>
        public static string getCorpCode()
        {
            // Empty query and order add no where or order by, so this takes the first row in
            // whatever order the database returns it. If there are no rows, the result is empty.
            List<JXC_S_CorpInfo> list = GetListCorp("", "");
            return (list.Count > 0) ? list[0].CorpCode.ToString() : String.Empty;
        }

        ///<summary>
        /// 获取公司集合
        ///</summary>
        ///<returns></returns>
        private static List<JXC_S_CorpInfo> GetListCorp(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, LinkName, LinkTel, Mobile, QQ, MSN, Email, Products, CorpName, CorpCode, OrgDeptNo, CorpPassword, AreaCode, AreaName, CorpAdress, License,CorpTypeCode,CorpTypeName  ");
            strSql.Append("  from jxc_s_corpinfo ");
            // The query text is appended after "where" as raw SQL, so it must be a complete
            // condition. Null or whitespace-only text adds no clause, and the same applies to
            // order below.
            if ((query != null) && (!string.IsNullOrEmpty(query.Trim())))
            {
                strSql.Append(" where " + query);
            }
            if ((order != null) && (!string.IsNullOrEmpty(order.Trim())))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_S_CorpInfo>(strSql.ToString().Trim(), CommandType.Text, (DbParameter[])null);
        }

        /// <summary>
        /// 获取年月日
        /// </summary>
        /// <returns></returns>
        public static string GetCurrDate()
        {
            try
            {
                // Uses the service's clock first. If that call throws, it falls back to this
                // machine's clock in the same yyyy-MM-dd format.
                return CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd");
            }
            catch
            {
                return System.DateTime.Now.ToString("yyyy-MM-dd");
            }
        }


        /// <summary>
        /// 创建文件并写入文件
        /// </summary>
        /// <param name="buildFileReturnValue">类：返回文件信息</param>
        /// <param name="strFileInfo">文件内容</param>
        /// <param name="strFilePath">文件路径</param>
        /// <param name="strFileName">文件名</param>
        /// <returns>返回</returns>
        public static BuildFileReturnValue CreateAndWriteFile(BuildFileReturnValue buildFileReturnValue, string strFileInfo, string strFilePath, string strFileName)
        {
            // Both branches of the try assign fs, and the catch returns early, so fs is always set
            // before WriteFile uses it.
            FileStream fs;
            try
            {
                // 判断目标目录是否存在如果不存在则新建之
                if (!Directory.Exists(strFilePath))
                {
                    Directory.CreateDirectory(strFilePath);
                }
                // The path and name are joined by plain concatenation, so strFilePath must already
                // end with a directory separator. An existing file is deleted before the new one
                // is created.
                if (File.Exists(strFilePath + strFileName))
                {
                    File.Delete(strFilePath + strFileName);
                    fs = File.Create(strFilePath + strFileName);
                }
                else
                {
                    fs = File.Create(strFilePath + strFileName);
                }
                // The path and name are recorded before anything is written, so they are filled in
                // even if the later write fails.
                buildFileReturnValue.strReturnInfo += "建立文件成功。\r\n";
                ErrorHandler.LogErrorBy("建立文件成功 文件名称" + strFileName);
                buildFileReturnValue.StrFilePath = strFilePath;
                buildFileReturnValue.StrFileName = strFileName;
            }
            catch (Exception cex)
            {
                buildFileReturnValue.strReturnInfo += "建立文件时出错。\r\n";
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "建立文件时出错", cex, false);
                buildFileReturnValue.isSuccess = false;
                return buildFileReturnValue;
            }

            // WriteFile closes fs, and its isSuccess replaces the caller's flag. WriteFile only
            // sets that flag on failure, so on success the value is whatever WriteFileReturnValue
            // starts with.
            WriteFileReturnValue wirteFile = WriteFile(strFileInfo, fs);
            buildFileReturnValue.strReturnInfo += wirteFile.strReturnInfo;
            buildFileReturnValue.isSuccess = wirteFile.isSuccess;
            return buildFileReturnValue;
        }



        /// <summary>
        /// XML overload. Directory creation and file deletion run outside the try, so their
        /// exceptions reach the caller instead of being logged into the return value.
        /// </summary>
        public static BuildFileReturnValue CreateAndWriteFile(BuildFileReturnValue buildFileReturnValue, string strFileInfo, string strFilePath, string strFileName, XmlDocument doc)
        {
            // 判断目标目录是否存在如果不存在则新建之
            if (!Directory.Exists(strFilePath))
            {
                Directory.CreateDirectory(strFilePath);
            }
            if (File.Exists(strFilePath + strFileName))
            {
                File.Delete(strFilePath + strFileName);
            }
            try
            {
                // The document is saved straight to the combined path; no string content or stream
                // is used here.
                doc.Save(strFilePath + strFileName);
                buildFileReturnValue.isSuccess = true;
                buildFileReturnValue.strReturnInfo += "写入文件成功\r\n";
                buildFileReturnValue.StrFilePath = strFilePath;
                buildFileReturnValue.StrFileName = strFileName;
            }
            catch (Exception cex)
            {
                buildFileReturnValue.strReturnInfo += "写入文件时出错。\r\n";
                buildFileReturnValue.isSuccess = false;
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "写入xml文件出错", cex, false);
            }

            return buildFileReturnValue;
        }


        /// <summary>
        /// 写文件
        /// </summary>
        /// <param name="strFileInfo">文件内容</param>
        /// <param name="fs">文件流</param>
        /// <returns>返回</returns>
        public static WriteFileReturnValue WriteFile(string strFileInfo, FileStream fs)
        {
            WriteFileReturnValue wfrvalue = new WriteFileReturnValue();

            // 得到“没BOM的UTF-8内存字符串”在内存中的Byte[]
            Byte[] strByte = new UTF8Encoding(false).GetBytes(strFileInfo); // false是决定不要BOM

            try
            {
                // The stream is closed in the finally block whether the write succeeds or not, so
                // the caller must not use fs after this call.
                fs.Write(strByte, 0, strByte.Length);
                fs.Flush();
                wfrvalue.strReturnInfo += "写入文件成功\r\n";
                // Success is also logged through the error logger, with a null exception.
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "写入文件成功", (Exception)null, false);
            }
            catch (Exception cwex)
            {
                wfrvalue.strReturnInfo += "写入文件时出错。\r\n";
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "写入文件时出错", cwex, true);
                wfrvalue.isSuccess = false;
            }
            finally
            {
                fs.Close();
            }
            return wfrvalue;
        }

        /// <summary>
        /// 获取删除记录名称
        /// </summary>
        /// <param name="TrdType">交易类型</param>
        /// <returns>返回</returns>
        public static string GetDeleteName(string TrdType)
        {
            string strDeleteName;
            // The match is exact and case-sensitive. SY and BS give the same name, and any other
            // code gives an empty string.
            switch (TrdType)
            {
                case "CF":
                    strDeleteName = "处方销售";
                    break;
                case "GJ":
                    strDeleteName = "购进";
                    break;
                case "TR":
                    strDeleteName = "销售退入";
                    break;
                case "TC":
                    strDeleteName = "购进退出";
                    break;
                case "SY":
                    strDeleteName = "报损";
                    break;
                case "BS":
                    strDeleteName = "报损";
                    break;
                case "BY":
                    strDeleteName = "报溢";
                    break;
                case "PD":
                    strDeleteName = "盘点";
                    break;
                default:
                    strDeleteName = "";
                    break;
            }
            return strDeleteName;
        }
        /// <summary>
        /// 数字转大写汉字
        /// </summary>
        /// <param name="input">收款额</param>
        /// <returns></returns>
        public static string NumberToChinese(string input)
        {
            try
            {
                // A zero amount returns early. Text that is not numeric throws here and, through
                // the catch, comes back unchanged.
                if (Convert.ToDecimal(input) == 0M) return "零元整";
                // The input must contain a "."; without one, num1 is -1, Substring throws, and the
                // original text is returned.
                int num1 = input.IndexOf(".");
                string output = "";
                string sNumberPre = input.Substring(0, num1);
                string sNumberBac = input.Substring(num1 + 1);
                string[] a = new string[] { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };
                // b is indexed by a digit's place counted from the right (0 = 元, 4 = 万, 8 = 亿).
                // More than nine integer digits run past the array and end in the catch.
                string[] b = new string[] { "元", "拾", "佰", "仟", "万", "拾", "佰", "仟", "亿" };
                for (int i = 0; i < sNumberPre.Length; i++)
                {
                    string s = sNumberPre[i].ToString();
                    if (Convert.ToInt32(s) == 0)
                    {
                        output += a[Convert.ToInt32(s)];
                        // A zero digit at place 4 or place 0 still gets 万 or 元, so those units are
                        // kept even when the digit there is zero.
                        if (sNumberPre.Length - i - 1 == 4)
                            output += b[sNumberPre.Length - i - 1];
                        else if (sNumberPre.Length - i - 1 == 0)
                            output += "元";
                    }
                    else
                    {
                        output = output + a[Convert.ToInt32(s)] + b[sNumberPre.Length - i - 1];
                    }

                    // Runs of zeros collapse as they build up. For "1005.20" the output goes 壹仟 →
                    // 壹仟零 → 壹仟零零 → 壹仟零 → 壹仟零伍元.
                    output = output.Replace("零零", "零");

                }

                // The fraction must have two digits when it is not zero. "1.5" fails at
                // Substring(1, 1) and is returned as given, while "1.0" becomes 整.
                if (Convert.ToInt32(sNumberBac) == 0)
                {
                    output += "整";
                }
                else
                {
                    // "20" gives 贰角零分, so "1005.20" ends as 壹仟零伍元贰角零分.
                    output = output + a[Convert.ToInt32(sNumberBac.Substring(0, 1))] + "角" + a[Convert.ToInt32(sNumberBac.Substring(1, 1))] + "分";
                }

                output.Replace("零整", "元整");
                // Removes the 零 left before 万 or 元 by a zero digit in that place. For "10.00",
                // 壹拾零元整 becomes 壹拾元整.
                output = output.Replace("零万", "万");
                output = output.Replace("零元", "元");
                return output;
            }
            catch (Exception)
            {
                // Any failure, such as a sign character, a missing dot or too many digits, returns
                // the input unchanged instead of throwing.
                return input;
            }
        }
    }
}
