/*
 * Writes a list of buy-main records into the shared ReadFileReturnValue, then reports how many
 * were read. When the global wjstate flag is "1", each record's fields go into strReturnFileInfo
 * as delimited text; otherwise the records are only counted. The count is added to the shared
 * buildFileDataCount field and written to strReturnInfo, UploadFileContent and the log, or
 * isSuccess is cleared. The same instance is returned, so several builders can fill one result.
 */
using System;
using System.Collections.Generic;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.DTransfer
{
    public partial class DTransferService
    {
        public static ReadFileReturnValue BuildBuyMainInfo(List<JXC_Trd_BuyMainByIO> lstJXC_Trd_BuyMainByIO, ReadFileReturnValue readFileReturnValue, ReadType readType)
        {
            // iSuccessNum is compared with the list size at the end to choose between the success
            // report and the error report.
            int iSuccessNum = 0;
            string strInfo = string.Empty;
            // starStr is a leading record line, "0" for add or "1" for modify; any other readType
            // leaves both strInfo and starStr empty.
            string starStr = string.Empty;
            if (GlobalConst.GetInstance().wjstate == "1")
            {
                if (readType == ReadType.DATATRANSFER_ADD)
                {
                    strInfo = "新增";
                    starStr = "0、、、\r\n";
                }
                else if (readType == ReadType.DATATRANSFER_MODIFY)
                {
                    strInfo = "修改";
                    starStr = "1、、、\r\n";
                }

                // Each record becomes eight lines: mode marker, InStkNo, SupplierName,
                // GoodArrTime, LicenseName, SupplierType, AreaCode and Address, with every line
                // but the last ending in "、、、".
                for (int i = 0; i < lstJXC_Trd_BuyMainByIO.Count; i++)
                {
                    readFileReturnValue.strReturnFileInfo += starStr;
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyMainByIO[i].InStkNo + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyMainByIO[i].SupplierName + "、、、\r\n";

                    // A missing arrival time still writes an empty line, so every record keeps the
                    // same number of lines.
                    if (!lstJXC_Trd_BuyMainByIO[i].GoodArrTime.HasValue)
                        readFileReturnValue.strReturnFileInfo += "、、、\r\n";
                    else
                        readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyMainByIO[i].GoodArrTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "、、、\r\n";

                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyMainByIO[i].LicenseName + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyMainByIO[i].SupplierType + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyMainByIO[i].AreaCode + "、、、\r\n";
                    // Only the last record of a modify batch ends with "。。。", and every other
                    // record ends with "，，，". For example, two modify records end with "，，，" and
                    // then "。。。".
                    if (i == (lstJXC_Trd_BuyMainByIO.Count - 1) && readType == ReadType.DATATRANSFER_MODIFY)
                        readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyMainByIO[i].Address + "。。。\r\n";
                    else
                        readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyMainByIO[i].Address + "，，，\r\n";
                    iSuccessNum++;
                }

                // With an empty list no record carries an ending marker, so the marker for the
                // mode is appended on its own line.
                if (lstJXC_Trd_BuyMainByIO.Count == 0 && readType == ReadType.DATATRANSFER_MODIFY)
                    readFileReturnValue.strReturnFileInfo += "。。。\r\n";
                else if (lstJXC_Trd_BuyMainByIO.Count == 0 && readType == ReadType.DATATRANSFER_ADD)
                    readFileReturnValue.strReturnFileInfo += "，，，\r\n";
            }
            else
            {
                if (readType == ReadType.DATATRANSFER_ADD)
                    strInfo = "新增";
                else if (readType == ReadType.DATATRANSFER_MODIFY)
                    strInfo = "修改";
                // When wjstate is not "1", nothing is written to strReturnFileInfo, and the loop
                // only counts records.
                for (int i = 0; i < lstJXC_Trd_BuyMainByIO.Count; i++)
                {
                    iSuccessNum++;
                }
            }

            if (iSuccessNum == lstJXC_Trd_BuyMainByIO.Count)
            {
                // buildFileDataCount is a class-level total, so it grows across every builder call
                // in a transfer.
                buildFileDataCount += iSuccessNum;
                readFileReturnValue.strReturnInfo += "成功读取" + iSuccessNum + "条购进主单信息(" + strInfo + ")" + "\r\n";
                // UploadFileContent is overwritten rather than appended, so only the latest
                // summary remains.
                readFileReturnValue.UploadFileContent = string.Format("{1}购进主单:{0}条", iSuccessNum, strInfo);
                ErrorHandler.LogErrorBy("成功读取" + iSuccessNum + "条购进主单信息(" + strInfo + ")");
            }
            else
            {
                readFileReturnValue.strReturnInfo += "读取购进主单(" + strInfo + ")信息时出现错误，成功读取" + iSuccessNum + "条，失败" + (lstJXC_Trd_BuyMainByIO.Count - iSuccessNum) + "条\r\n";
                ErrorHandler.LogErrorBy("读取购进主单(" + strInfo + ")信息时出现错误，成功读取" + iSuccessNum + "条，失败" + (lstJXC_Trd_BuyMainByIO.Count - iSuccessNum) + "条");
                // Only the failure path touches isSuccess, and nothing here sets it back to true.
                readFileReturnValue.isSuccess = false;
            }

            return readFileReturnValue;
        }
    }
}
