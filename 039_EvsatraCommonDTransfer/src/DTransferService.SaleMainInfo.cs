/*
 * Turns a list of sale main records into a report for one read type, 新增 or 修改. When the global
 * wjstate flag is "1", a fixed block of lines is appended to strReturnFileInfo for each record,
 * and one terminator line closes the batch. Any other flag value only counts the records. The
 * count then goes into the class-level buildFileDataCount, a summary line and a log entry, and the
 * same readFileReturnValue that was passed in is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;


namespace Evsatra.Common.DTransfer
{
    public partial class DTransferService
    {
        #region  销售主单信息处理
              
        /// <summary>
        ///  销售主单新增、修改业务数据处理
        /// </summary>
        public static ReadFileReturnValue BuildSaleMainInfo(List<JXC_Trd_SaleMainByIO> lstJXC_Trd_SaleMainByIO, ReadFileReturnValue readFileReturnValue, ReadType readType)
        {
            // Raised once per record. It is compared with the list count at the end to choose
            // between the success and the error summary.
            int intSuccessCounter = 0;
            string _strType = string.Empty;
            string _strNew = string.Empty;

            

            // Only the string "1" selects the branch that writes record text.
            if (GlobalConst.GetInstance().wjstate == "1")
            {
                if (readType == ReadType.新增)
                {
                    _strType = "新增";
                    // The first line of each block is "0" for 新增 or "1" for 修改. If readType is
                    // neither, _strType and _strNew both stay empty.
                    _strNew = "0、、、\r\n";
                }
                else if (readType == ReadType.修改)
                {
                    _strType = "修改";
                    _strNew = "1、、、\r\n";
                }

                for (int i = 0; i < lstJXC_Trd_SaleMainByIO.Count; i++)
                {
                    readFileReturnValue.strReturnFileInfo += _strNew;
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleMainByIO[i].SaleNo + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += "个人、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleMainByIO[i].TrdTime.ToString("yyyy-MM-dd HH:mm:ss") + "、、、\r\n";
                    // Three empty fields follow the trade time.
                    readFileReturnValue.strReturnFileInfo += "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += "、、、\r\n";

                    // Only the last record of a 修改 batch ends with 。。。. Every other record,
                    // including the last one of a 新增 batch, ends with ，，，. For example, two 修改
                    // records end with ，，， and then 。。。.
                    if (i == lstJXC_Trd_SaleMainByIO.Count - 1 && readType == ReadType.修改)
                    {
                        readFileReturnValue.strReturnFileInfo += "。。。\r\n";
                    }
                    else
                    {
                        readFileReturnValue.strReturnFileInfo += "，，，\r\n";
                    }
                    intSuccessCounter++;
                }

                // An empty list still gets the terminator its read type would have written.
                if (lstJXC_Trd_SaleMainByIO.Count == 0 && readType == ReadType.修改)
                {
                    readFileReturnValue.strReturnFileInfo += "。。。\r\n";
                }
                else if (lstJXC_Trd_SaleMainByIO.Count == 0 && readType == ReadType.新增)
                {
                    readFileReturnValue.strReturnFileInfo += "，，，\r\n";
                }
            }
            else
            {
                if (readType == ReadType.新增)
                {
                    _strType = "新增";
                }
                else if (readType == ReadType.修改)
                {
                    _strType = "修改";
                }


                for (int i = 0; i < lstJXC_Trd_SaleMainByIO.Count; i++)
                {
                    intSuccessCounter++;
                }

              
            }

            if (intSuccessCounter == lstJXC_Trd_SaleMainByIO.Count)
            {
                // Adds to the total kept across calls.
                buildFileDataCount += intSuccessCounter;

                readFileReturnValue.strReturnInfo += "成功读取" + intSuccessCounter + "条销售主单(" + _strType + ")信息\r\n";

                // This replaces any earlier value. The type comes first, so 新增 with 3 records
                // gives "新增销售主单:3条".
                readFileReturnValue.UploadFileContent = string.Format("{1}销售主单:{0}条", intSuccessCounter, _strType);

                ErrorHandler.LogErrorBy("成功读取" + intSuccessCounter + "条销售主单(" + _strType + ")信息");
            }
            else
            {
                readFileReturnValue.strReturnInfo += "读取销售主单(" + _strType +  ")信息时出现错误，成功读取" + intSuccessCounter + "条，失败" + (lstJXC_Trd_SaleMainByIO.Count - intSuccessCounter) + "条\r\n";

                ErrorHandler.LogErrorBy("读取销售主单(" + _strType + ")信息时出现错误，成功读取" + intSuccessCounter + "条，失败" + (lstJXC_Trd_SaleMainByIO.Count - intSuccessCounter) + "条");

                // Only the error path sets isSuccess to false.
                readFileReturnValue.isSuccess = false;
            }
            return readFileReturnValue;
        }
        #endregion
    }
}
