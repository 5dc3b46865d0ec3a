/*
 * Turns a list of sales-return-in main records into text appended to the passed
 * ReadFileReturnValue, then records a summary of how many were read. When GlobalConst's wjstate is
 * "1", each record becomes eight "、、、" lines plus a terminator line; otherwise records are only
 * counted and no file text is written. The same ReadFileReturnValue is changed and returned, and
 * the static buildFileDataCount keeps a running total across calls.
 */
using System;
using System.Collections.Generic;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;


namespace Evsatra.Common.DTransfer
{
    public partial class DTransferService
    {
        /// <summary>
        /// 1根据查询结果构建文件内容
        /// </summary>
        /// <param name="lstJXC_Trd_RtnInMainByIO">销售退入主单列表</param>
        /// <param name="readFileReturnValue">返回结果</param>
        /// <param name="readType">生成STP文件时的状态(0标识新增1标识修改)</param>
        /// <returns>返回读取销售退入主单主单的数据结果</returns>
        public static ReadFileReturnValue BuildRtnInMainInfo(List<JXC_Trd_RtnInMainByIO> lstJXC_Trd_RtnInMainByIO, ReadFileReturnValue readFileReturnValue,ReadType readType)
        {
            // Incremented once per record in either branch, then compared with the list count
            // below to pick the success or failure summary.
            int intRowsAffacted = 0; //记录 成功读取出的记录数
            string tmpReadType = string.Empty;
            //测试上传接口部分需要代码 符号“。”状态修改为“1”
            string isTestFileStateTmp = string.Empty;
            //测试计费接口部分需要代码 符号“，”状态修改为“0”

            if (GlobalConst.GetInstance().wjstate == "1")
            {
                // If readType is neither Add nor Update, both the label and the per-record state
                // line stay empty.
                if (readType == ReadType.Add)
                {
                    tmpReadType = "新增";
                    isTestFileStateTmp = "0、、、\r\n";
                }
                else if (readType == ReadType.Update)
                {
                    tmpReadType = "修改";
                    isTestFileStateTmp = "1、、、\r\n";
                }
                for (int i = 0; i < lstJXC_Trd_RtnInMainByIO.Count; i++)
                {
                    // Text is appended, not assigned, so content already in strReturnFileInfo from
                    // earlier calls is kept.
                    readFileReturnValue.strReturnFileInfo += isTestFileStateTmp;
                    //单据号
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInMainByIO[i].RtnNo + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInMainByIO[i].RtnTime.ToString("yyyy-MM-dd HH:mm:ss") + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += "、、、\r\n";

                    // Only the final record of an Update gets "。。。"; e.g. an Update of two records
                    // ends the first with "，，，" and the second with "。。。", while every Add record
                    // ends with "，，，".
                    if (i == lstJXC_Trd_RtnInMainByIO.Count - 1 && readType == ReadType.Update)
                    {
                        readFileReturnValue.strReturnFileInfo += "。。。\r\n";
                    }
                    else
                    {
                        readFileReturnValue.strReturnFileInfo += "，，，\r\n";
                    }
                    intRowsAffacted++;
                }
                // With an empty list the loop writes nothing, so a single terminator line is added
                // here instead.
                if (lstJXC_Trd_RtnInMainByIO.Count == 0 && readType == ReadType.Update)
                {
                    readFileReturnValue.strReturnFileInfo += "。。。\r\n";
                }
                else if (lstJXC_Trd_RtnInMainByIO.Count == 0 && readType == ReadType.Add)
                {
                    readFileReturnValue.strReturnFileInfo += "，，，\r\n";
                }
            }
            else
            {
                if (readType == ReadType.Add)
                {
                    tmpReadType = "新增";
                }
                else if (readType == ReadType.Update)
                {
                    tmpReadType = "修改";
                }
                // With wjstate not "1", no file text is produced; records are only counted so the
                // summary below still reports them.
                for (int i = 0; i < lstJXC_Trd_RtnInMainByIO.Count; i++)
                {
                    intRowsAffacted++;
                }
            }
            if (intRowsAffacted == lstJXC_Trd_RtnInMainByIO.Count)
            {
                // buildFileDataCount is static, so it accumulates across calls rather than being
                // reset here.
                buildFileDataCount += intRowsAffacted;
                readFileReturnValue.strReturnInfo += "成功读取" + intRowsAffacted + "条销售退入主单(" + tmpReadType + ")信息\r\n";
                // UploadFileContent is overwritten, not appended; e.g. three Add records give
                // "新增销售退入主单:3条".
                readFileReturnValue.UploadFileContent = string.Format("{1}销售退入主单:{0}条", intRowsAffacted,tmpReadType);

                ErrorHandler.LogErrorBy("成功读取" + intRowsAffacted + "条销售退入主单(" + tmpReadType + ")信息");
            }
            else
            {
                // The failed count is the list size minus the records read, and isSuccess is
                // cleared for the caller.
                readFileReturnValue.strReturnInfo += "读取销售退入主单(" + tmpReadType + ")信息时出现错误，成功读取" + intRowsAffacted + "条，失败" + (lstJXC_Trd_RtnInMainByIO.Count - intRowsAffacted) + "条\r\n";
                ErrorHandler.LogErrorBy("读取销售退入主单(" + tmpReadType + ")信息时出现错误，成功读取" + intRowsAffacted + "条，失败" + (lstJXC_Trd_RtnInMainByIO.Count - intRowsAffacted) + "条");
                readFileReturnValue.isSuccess = false;
            }
            return readFileReturnValue;
        }
    }
}
