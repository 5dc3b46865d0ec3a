/*
 * Appends purchase-return main records to the transfer file text held in readFileReturnValue and
 * records a summary of how many were read. When the global wjstate flag is "1", each record is
 * written as a header line marking create or update, then seven field lines, with the address
 * line's ending depending on read mode and position. When the flag is anything else, no text is
 * written, but the records are still counted. The count is added to the running
 * buildFileDataCount, summary messages are appended and logged, and the same object is returned.
 */
using System;
using System.Collections.Generic;
using Evsatra.Busi.Entity;
using System.IO;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using System.Runtime;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.DTransfer
{
    public partial class DTransferService
    {
        #region 传输文件分隔符号变更
        /// <summary>
        /// 购进退出回退主单信息调拨
        /// </summary>
        /// <param name="lstJXC_Trd_RtnOutMainByIO">导出的购进退出主单购进退出数据</param>
        /// <param name="readFileReturnValue">购进退出主单数据文件读取信息</param>
        /// <param name="readType">购进退出主单读取方式：0：新建；1：修改；</param>
        /// <returns>购进退出回退主单读取信息</returns>
        public static ReadFileReturnValue BuildRtnOutMainInfo(List<JXC_Trd_RtnOutMainByIO> lstJXC_Trd_RtnOutMainByIO, ReadFileReturnValue readFileReturnValue, ReadType readType)
        {
            // Incremented once per list item in either branch, then compared with the list size to
            // choose the success or error message.
            int count = 0;
            //读取方式字符串：新增、修改
            string strReadType = string.Empty;
            // Stays empty if readType is neither Create nor Update, in which case each record gets
            // no header line.
            string wjRtnIoSpan = string.Empty;//文件头调拨行分隔符
            //文件状态为1，存在拓展字段，必须添加
            if (GlobalConst.GetInstance().wjstate == "1")
            {
                if (readType == ReadType.Create)
                {
                    strReadType = "新增";
                    // The leading digit in the header marks the mode: 0 for new records, 1 for
                    // updated ones.
                    wjRtnIoSpan = "0、、、\r\n";
                }
                else if (readType == ReadType.Update)
                {
                    strReadType = "修改";
                    wjRtnIoSpan = "1、、、\r\n";
                }

                // Each record becomes a block of lines in this fixed order: header, return number,
                // supplier, return time, license, supplier type, area, address.
                for (int rtnOutMainIO = 0; rtnOutMainIO < lstJXC_Trd_RtnOutMainByIO.Count; rtnOutMainIO++)
                {
                    readFileReturnValue.strReturnFileInfo += wjRtnIoSpan;//文件头购进退出部分
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutMainByIO[rtnOutMainIO].RtnNo + "、、、\r\n";//回退单号
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutMainByIO[rtnOutMainIO].SupplierName + "、、、\r\n";//供应商
                    // Formatted as 24-hour time with seconds, so an afternoon time is written as
                    // 15:30:00, not as 3:30:00.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutMainByIO[rtnOutMainIO].RtnTime.ToString("yyyy-MM-dd HH:mm:ss") + "、、、\r\n"; //回退时间
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutMainByIO[rtnOutMainIO].LicenseName + "、、、\r\n"; //经营类别
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutMainByIO[rtnOutMainIO].SupplierType + "、、、\r\n"; //供应商类型
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutMainByIO[rtnOutMainIO].AreaCode + "、、、\r\n"; //区域

                    // Only the last record in update mode ends with "。。。". For example, an update
                    // with 3 records ends the first two address lines with "，，，" and the third
                    // with "。。。". In create mode, every record ends with "，，，".
                    if (rtnOutMainIO == lstJXC_Trd_RtnOutMainByIO.Count - 1 && readType == ReadType.Update)
                    {
                        readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutMainByIO[rtnOutMainIO].Address + "。。。\r\n"; //收货地址
                    }
                    else
                    {
                        readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutMainByIO[rtnOutMainIO].Address + "，，，\r\n"; //收货地址
                    }
                    count++;
                }
                // An empty list still gets a bare terminator line that matches its mode. Nothing
                // is written if the mode is neither Create nor Update.
                if (lstJXC_Trd_RtnOutMainByIO.Count == 0 && readType == ReadType.Update)
                {
                    readFileReturnValue.strReturnFileInfo += "。。。\r\n";
                }
                else if (lstJXC_Trd_RtnOutMainByIO.Count == 0 && readType == ReadType.Create)
                {
                    readFileReturnValue.strReturnFileInfo += "，，，\r\n";
                }
            }
            else//不存在拓展字段，不添加
            {
                if (readType == ReadType.Create)
                {
                    strReadType = "新增";
                }
                else if (readType == ReadType.Update)
                {
                    strReadType = "修改";
                }
                // Without extension fields, the loop only counts records and adds no text.
                for (int rtnOutMainIO = 0; rtnOutMainIO < lstJXC_Trd_RtnOutMainByIO.Count; rtnOutMainIO++)
                {
                    count++;
                }
            }
            //判断成功读取购进退出主单数计数器与需要读取的数量
            if (count == lstJXC_Trd_RtnOutMainByIO.Count)
            {
                // Running total that accumulates across calls.
                buildFileDataCount += count;
                readFileReturnValue.strReturnInfo += "成功读取" + count + "条购进退出主单(" + strReadType + ")信息\r\n";
                // Overwritten on each call, unlike strReturnInfo, which is appended to.
                readFileReturnValue.UploadFileContent = strReadType + "购进退出主单:" + count + "条";
                ErrorHandler.LogErrorBy("成功读取" + count + "条购进退出主单(" + strReadType + ")信息");
            }
            else
            {
                readFileReturnValue.strReturnInfo += "读取购进退出主单(" + strReadType + ")信息时出现错误，成功读取" + count + "条，失败" + (lstJXC_Trd_RtnOutMainByIO.Count - count) + "条\r\n";
                ErrorHandler.LogErrorBy("读取购进退出主单(" + strReadType + ")信息时出现错误，成功读取" + count + "条，失败" + (lstJXC_Trd_RtnOutMainByIO.Count - count) + "条");
                // This is the only place isSuccess is changed, so on success it keeps whatever
                // value the caller passed in.
                readFileReturnValue.isSuccess = false;
            }
            return readFileReturnValue;

        }
        #endregion
    }
}
