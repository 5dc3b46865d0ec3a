/*
 * Rebuilds a transfer data file for the stocktake-cancel report status. It resets the shared
 * BuildTypeCount, sets up a GBK XML document under a versioned "data" root, and reads outbound
 * main and list, inbound main and list, and loss and overflow list data, each reader in two passes
 * (开始读取, then 开始结束). Every pass adds its typed records to the result and its text to one detail
 * string. After the stock-adjustment build stamps the upload record, the file is written only if
 * BuildTypeCount ended above zero; a failed read returns early with partial data, and any
 * exception returns a fresh failed result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;

namespace Evsatra.Common.DTransfer
{
    /// <summary>
    /// 数据传输服务类
    /// </summary>
    public partial class DTransferService
    {
        #region 方法区
        #region 生成或回置【传送数据文件】
        /// <summary>
        /// 重新生成【传送数据文件】
        /// </summary>
        /// <param name="strFileName">文件名</param>
        /// <param name="rptStatus">汇报处理状态</param>
        /// <param name="strFilePath">文件路径</param>
        /// <returns>返回值</returns>
        public static BuildFileReturnValue againGetBuildFileTran(string strFileName, RptStatus rptStatus, string strFilePath)
        {
            // Result object that every step below appends to and that is returned; the outer catch
            // replaces it with a new failed value, so nothing gathered here survives an exception.
            BuildFileReturnValue returnTranValue;
            try
            {
                // BuildTypeCount is a static field that decides at the end whether a file is
                // written, so it is reset to zero first so that a count left over from an earlier
                // call cannot trigger a write.
                BuildTypeCount = 0;
                #region 初始化数据
                // Plain-text detail built from each reader's strReturnFileInfo, separator lines
                // and the stock-adjustment out text; it is handed to CreateAndWriteFile together
                // with the XML document.
                string strTranFileDetail = "";
                // 初始化返回值
                returnTranValue = new BuildFileReturnValue();

                
                //获取CorpCode
                string strCorpCode = CommonMethod.getCorpCode();
                //生成XML对象
                XmlDocument xmldoc = new XmlDocument();
                // The root is created here but attached only inside the status-29 branch, so for
                // any other status the document handed to the write step has no root.
                XmlElement xnl = xmldoc.CreateElement("data");
                DateTime timeNow1;
                try
                {
                    timeNow1 = CommonService.GetInstance().GetNow();
                }
                catch {
                    DateTime timeNow2 = System.DateTime.Now;
                }


                #endregion

                #region 开始读取要生成的传输文件信息
                // Progress text goes both into the returned strReturnInfo and into the error log,
                // and each exit path below follows the same pattern.
                returnTranValue.strReturnInfo += "开始读取要写入文件的信息\r\n";
                ErrorHandler.LogErrorBy("开始读取要写入文件的信息");

                // 第一步，品牌（盘点单，废弃,强制刷新标识）
                if (rptStatus == RptStatus.汇报处理状态_盘点单取消指令_29)
                {

                    //创建声明
                    XmlDeclaration newxmldecl = xmldoc.CreateXmlDeclaration("1.0", "GBK", null);
                    // The declaration is prepended so it stays ahead of the root appended below.
                    // Only RptStatus 汇报处理状态_盘点单取消指令_29 enters this block; any other status skips
                    // every read and goes straight to the closing messages and the BuildTypeCount
                    // check.
                    xmldoc.PrependChild(newxmldecl);

                    // 添加属性：版本号V1.0
                    XmlAttribute xt = xmldoc.CreateAttribute("version");
                    xt.Value = "1.0";
                    // The version attribute is put on the root before the root is attached to the
                    // document.
                    xnl.Attributes.Append(xt);


                    // 添加根节点
                    xmldoc.AppendChild(xnl);

                    // 22盘点单出库量为零(转码) //
                    ReadFileReturnValue rivOut22I = new ReadFileReturnValue();
                    // Every reader here is called twice: first with 开始读取, then with 开始结束. Each
                    // pass is tagged with its own RptStatus (5 and then 6 for this pair). The
                    // untyped LstFileObject items are cast to the reader's record type; an item of
                    // another type throws InvalidCastException and lands in the outer catch.
                    rivOut22I = readDataForRtnOutMain(strCorpCode, ReadType.开始读取, strFileName);
                    strTranFileDetail += rivOut22I.strReturnFileInfo;
                    ReadDataType rdDataType22 = new ReadDataType();
                    rdDataType22.RptStatus = RptStatus.汇报处理状态_盘点单出库量为零_5;
                    for (int i = 0; i < rivOut22I.LstFileObject.Count; i++)
                    {
                        rdDataType22.LstJXC_Trd_RtnOutMainByIO.Add((JXC_Trd_RtnOutMainByIO)rivOut22I.LstFileObject[i]);
                    }
                    // The ReadDataType is added before isSuccess is checked, so a failed pass
                    // still leaves its records in LstReadDataType of the partial result returned
                    // below.
                    returnTranValue.LstReadDataType.Add(rdDataType22);

                    returnTranValue.strReturnInfo += rivOut22I.strReturnInfo;
                    // On a failed pass the closing message is added and the method returns at
                    // once; later readers, the stock-adjustment build, the upload-record stamping
                    // and the file write are all skipped.
                    if (!rivOut22I.isSuccess)
                    {
                        returnTranValue.isSuccess = false;
                        returnTranValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return returnTranValue;
                    }
                    // The new instance is replaced by the call result on the next line.
                    rivOut22I = new ReadFileReturnValue();
                    
                    rivOut22I = readDataForRtnOutMain(strCorpCode, ReadType.开始结束, strFileName);
                    strTranFileDetail += rivOut22I.strReturnFileInfo;
                    rdDataType22 = new ReadDataType();
                    rdDataType22.RptStatus = RptStatus.汇报处理状态_盘点单出库量为零_6;
                    for (int i = 0; i < rivOut22I.LstFileObject.Count; i++)
                    {
                        rdDataType22.LstJXC_Trd_RtnOutMainByIO.Add((JXC_Trd_RtnOutMainByIO)rivOut22I.LstFileObject[i]);
                    }
                    returnTranValue.LstReadDataType.Add(rdDataType22);

                    returnTranValue.strReturnInfo += rivOut22I.strReturnInfo;
                    if (!rivOut22I.isSuccess)
                    {
                        returnTranValue.isSuccess = false;
                        returnTranValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return returnTranValue;
                    }

                    // 22盘点单出库品牌明细为零(转礼) //
                    ReadFileReturnValue rivOut24I = new ReadFileReturnValue();
                    // Unlike the main readers, the list readers also receive the shared document
                    // and its root, the same objects that are passed to the final file write. This
                    // outbound list pair is tagged with statuses 7 and 8.
                    rivOut24I = readDataForRtnOutList(strCorpCode, ReadType.开始读取, strFileName, xmldoc, xnl);
                    strTranFileDetail += rivOut24I.strReturnFileInfo;
                    ReadDataType rdDataType24 = new ReadDataType();
                    rdDataType24.RptStatus = RptStatus.汇报处理状态_盘点单出库品牌明细为零_7;
                    for (int i = 0; i < rivOut24I.LstFileObject.Count; i++)
                    {
                        rdDataType24.LstJXC_Trd_RtnOutListByIO.Add((JXC_Trd_RtnOutListByIO)rivOut24I.LstFileObject[i]);
                    }
                    returnTranValue.LstReadDataType.Add(rdDataType24);

                    returnTranValue.strReturnInfo += rivOut24I.strReturnInfo;
                    if (!rivOut24I.isSuccess)
                    {
                        returnTranValue.isSuccess = false;
                        returnTranValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return returnTranValue;
                    }
                    rivOut24I = new ReadFileReturnValue();
                    
                    rivOut24I = readDataForRtnOutList(strCorpCode, ReadType.开始结束, strFileName, xmldoc, xnl);
                    strTranFileDetail += rivOut24I.strReturnFileInfo;
                    rdDataType24 = new ReadDataType();
                    rdDataType24.RptStatus = RptStatus.汇报处理状态_盘点单出库品牌明细为零_8;
                    for (int i = 0; i < rivOut24I.LstFileObject.Count; i++)
                    {
                        rdDataType24.LstJXC_Trd_RtnOutListByIO.Add((JXC_Trd_RtnOutListByIO)rivOut24I.LstFileObject[i]);
                    }
                    returnTranValue.LstReadDataType.Add(rdDataType24);

                    returnTranValue.strReturnInfo += rivOut24I.strReturnInfo;
                    if (!rivOut24I.isSuccess)
                    {
                        returnTranValue.isSuccess = false;
                        returnTranValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return returnTranValue;
                    }
                    // When wjstate is "1", a dashed separator and a marker line are put into the
                    // detail text between reader groups; with any other value the groups follow
                    // each other directly.
                    if (GlobalConst.GetInstance().wjstate == "1")
                    {
                        strTranFileDetail += "--------------------\r\n";
                        strTranFileDetail += "5===" + "\r\n";
                    }

                    // 22盘点单进货品牌量为零(转码)
                    ReadFileReturnValue rivIn20I = new ReadFileReturnValue();
                    // Inbound main data is read in two passes and tagged with statuses 15 and 16.
                    // It uses the same append, cast and early-return pattern as the outbound
                    // readers.
                    rivIn20I = readDataForRtnInMain(strCorpCode, ReadType.开始读取, strFileName);
                    strTranFileDetail += rivIn20I.strReturnFileInfo;
                    ReadDataType rdDataType20 = new ReadDataType();
                    rdDataType20.RptStatus = RptStatus.汇报处理状态_盘点单进货品牌量为零_15;
                    for (int i = 0; i < rivIn20I.LstFileObject.Count; i++)
                    {
                        rdDataType20.LstJXC_Trd_RtnInMainByIO.Add((JXC_Trd_RtnInMainByIO)rivIn20I.LstFileObject[i]);
                    }
                    returnTranValue.LstReadDataType.Add(rdDataType20);

                    returnTranValue.strReturnInfo += rivIn20I.strReturnInfo;
                    if (!rivIn20I.isSuccess)
                    {
                        returnTranValue.isSuccess = false;
                        returnTranValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return returnTranValue;
                    }
                    rivIn20I = new ReadFileReturnValue();
                    
                    rivIn20I = readDataForRtnInMain(strCorpCode, ReadType.开始结束, strFileName);
                    strTranFileDetail += rivIn20I.strReturnFileInfo;
                    rdDataType20 = new ReadDataType();
                    rdDataType20.RptStatus = RptStatus.汇报处理状态_盘点单进货品牌量为零_16;
                    for (int i = 0; i < rivIn20I.LstFileObject.Count; i++)
                    {
                        rdDataType20.LstJXC_Trd_RtnInMainByIO.Add((JXC_Trd_RtnInMainByIO)rivIn20I.LstFileObject[i]);
                    }
                    returnTranValue.LstReadDataType.Add(rdDataType20);

                    returnTranValue.strReturnInfo += rivIn20I.strReturnInfo;
                    if (!rivIn20I.isSuccess)
                    {
                        returnTranValue.isSuccess = false;
                        returnTranValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return returnTranValue;
                    }

                    // 22盘点单进货品牌明细为零(转码)
                    ReadFileReturnValue rivIn22I = new ReadFileReturnValue();
                    // Inbound list data, statuses 17 and 18; it is again given the shared document
                    // and root.
                    rivIn22I = readDataForRtnInList(strCorpCode, ReadType.开始读取, strFileName, xmldoc, xnl);
                    strTranFileDetail += rivIn22I.strReturnFileInfo;
                    ReadDataType rdDataType22In = new ReadDataType();
                    rdDataType22In.RptStatus = RptStatus.汇报处理状态_盘点单进货品牌明细为零_17;
                    for (int i = 0; i < rivIn22I.LstFileObject.Count; i++)
                    {
                        rdDataType22In.LstJXC_Trd_RtnInListByIO.Add((JXC_Trd_RtnInListByIO)rivIn22I.LstFileObject[i]);
                    }
                    returnTranValue.LstReadDataType.Add(rdDataType22In);

                    returnTranValue.strReturnInfo += rivIn22I.strReturnInfo;
                    if (!rivIn22I.isSuccess)
                    {
                        returnTranValue.isSuccess = false;
                        returnTranValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return returnTranValue;
                    }
                    rivIn22I = new ReadFileReturnValue();
                    
                    rivIn22I = readDataForRtnInList(strCorpCode, ReadType.开始结束, strFileName, xmldoc, xnl);
                    strTranFileDetail += rivIn22I.strReturnFileInfo;
                    rdDataType22In = new ReadDataType();
                    rdDataType22In.RptStatus = RptStatus.汇报处理状态_盘点单进货品牌明细为零_18;
                    for (int i = 0; i < rivIn22I.LstFileObject.Count; i++)
                    {
                        rdDataType22In.LstJXC_Trd_RtnInListByIO.Add((JXC_Trd_RtnInListByIO)rivIn22I.LstFileObject[i]);
                    }
                    returnTranValue.LstReadDataType.Add(rdDataType22In);

                    returnTranValue.strReturnInfo += rivIn22I.strReturnInfo;
                    if (!rivIn22I.isSuccess)
                    {
                        returnTranValue.isSuccess = false;
                        returnTranValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return returnTranValue;
                    }
                    if (GlobalConst.GetInstance().wjstate == "1")
                    {
                        strTranFileDetail += "--------------------\r\n";
                        strTranFileDetail += "7===" + "\r\n";
                    }

                    // 22盘点单损耗品牌量为零(转码)
                    ReadFileReturnValue rivLO20I = new ReadFileReturnValue();
                    // readDataForLOList is called with LOStatus_损耗单 for this pair, tagged 21 and
                    // 22. The group after it calls the same reader with LOStatus_报溢单.
                    rivLO20I = readDataForLOList(strCorpCode, ReadType.开始读取, LOStatus.LOStatus_损耗单, strFileName, xmldoc, xnl);
                    strTranFileDetail += rivLO20I.strReturnFileInfo;
                    ReadDataType rdDataType20L = new ReadDataType();
                    rdDataType20L.RptStatus = RptStatus.汇报处理状态_盘点单损耗品牌量为零_21;
                    for (int i = 0; i < rivLO20I.LstFileObject.Count; i++)
                    {
                        rdDataType20L.LstJXC_Trd_LOListByIO.Add((JXC_Trd_LOListByIO)rivLO20I.LstFileObject[i]);
                    }
                    returnTranValue.LstReadDataType.Add(rdDataType20L);

                    returnTranValue.strReturnInfo += rivLO20I.strReturnInfo;
                    if (!rivLO20I.isSuccess)
                    {
                        returnTranValue.isSuccess = false;
                        returnTranValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return returnTranValue;
                    }
                    rivLO20I = new ReadFileReturnValue();
                    
                    rivLO20I = readDataForLOList(strCorpCode, ReadType.开始结束, LOStatus.LOStatus_损耗单, strFileName, xmldoc, xnl);
                    strTranFileDetail += rivLO20I.strReturnFileInfo;
                    rdDataType20L = new ReadDataType();
                    rdDataType20L.RptStatus = RptStatus.汇报处理状态_盘点单损耗品牌量为零_22;
                    for (int i = 0; i < rivLO20I.LstFileObject.Count; i++)
                    {
                        rdDataType20L.LstJXC_Trd_LOListByIO.Add((JXC_Trd_LOListByIO)rivLO20I.LstFileObject[i]);
                    }
                    returnTranValue.LstReadDataType.Add(rdDataType20L);

                    returnTranValue.strReturnInfo += rivLO20I.strReturnInfo;
                    if (!rivLO20I.isSuccess)
                    {
                        returnTranValue.isSuccess = false;
                        returnTranValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return returnTranValue;
                    }
                    if (GlobalConst.GetInstance().wjstate == "1")
                    {
                        strTranFileDetail += "--------------------\r\n";
                        strTranFileDetail += "9===" + "\r\n";
                    }

                    // 22盘点单报溢品牌明细为零(转码)
                    ReadFileReturnValue rivLO22I = new ReadFileReturnValue();
                    // Same reader as the previous group but with LOStatus_报溢单, tagged with
                    // statuses 24 and 25.
                    rivLO22I = readDataForLOList(strCorpCode, ReadType.开始读取, LOStatus.LOStatus_报溢单, strFileName, xmldoc, xnl);
                    strTranFileDetail += rivLO22I.strReturnFileInfo;
                    ReadDataType rdDataType22L = new ReadDataType();
                    rdDataType22L.RptStatus = RptStatus.汇报处理状态_盘点单损耗品牌明细为零_24;
                    for (int i = 0; i < rivLO22I.LstFileObject.Count; i++)
                    {
                        rdDataType22L.LstJXC_Trd_LOListByIO.Add((JXC_Trd_LOListByIO)rivLO22I.LstFileObject[i]);
                    }
                    returnTranValue.LstReadDataType.Add(rdDataType22L);

                    returnTranValue.strReturnInfo += rivLO22I.strReturnInfo;
                    if (!rivLO22I.isSuccess)
                    {
                        returnTranValue.isSuccess = false;
                        returnTranValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return returnTranValue;
                    }
                    rivLO22I = new ReadFileReturnValue();
                   
                    rivLO22I = readDataForLOList(strCorpCode, ReadType.开始结束, LOStatus.LOStatus_报溢单, strFileName, xmldoc, xnl);
                    strTranFileDetail += rivLO22I.strReturnFileInfo;
                    rdDataType22L = new ReadDataType();
                    rdDataType22L.RptStatus = RptStatus.汇报处理状态_盘点单损耗品牌明细为零_25;
                    for (int i = 0; i < rivLO22I.LstFileObject.Count; i++)
                    {
                        rdDataType22L.LstJXC_Trd_LOListByIO.Add((JXC_Trd_LOListByIO)rivLO22I.LstFileObject[i]);
                    }
                    returnTranValue.LstReadDataType.Add(rdDataType22L);

                    returnTranValue.strReturnInfo += rivLO22I.strReturnInfo;
                    if (!rivLO22I.isSuccess)
                    {
                        returnTranValue.isSuccess = false;
                        returnTranValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return returnTranValue;
                    }


                    // BuildStkAdjFile receives the result gathered so far, status 27, the corp
                    // code and the shared document and root, and returns the result object used
                    // from here on. Its out text is appended to the detail string whatever the
                    // outcome.
                    string strOutErrorCode = string.Empty;
                    //1.1损耗单上传：
                    returnTranValue = BuildStkAdjFile(returnTranValue, strFileName, out strOutErrorCode, RptStatus.汇报处理状态_盘点_传送数据文件生成中_27, strCorpCode, "PD", xmldoc, xnl);
                    strTranFileDetail += strOutErrorCode;
                    if (returnTranValue == null)
                    {
                        string strEx = "Exception";
                        // A null result is turned into an exception: converting a non-numeric
                        // string throws FormatException, which jumps to the outer catch and yields
                        // a fresh failed result instead of a NullReferenceException on the next
                        // line.
                        Convert.ToInt32(strEx);
                    }
                    // Stamps the upload record with this file name, DataType 9 and the 未处理
                    // treatment status. This needs JXC_Trs_UploadRecord to be non-null on the
                    // returned result.
                    returnTranValue.JXC_Trs_UploadRecord.RptFileName = strFileName;
                    returnTranValue.JXC_Trs_UploadRecord.DataType = 9;
                    returnTranValue.JXC_Trs_UploadRecord.TreamentStatus = (int)OPTStatus.未处理;
                }

                // 第三步，数量（盘点单）
                returnTranValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                ErrorHandler.LogErrorBy("读取要写入文件的信息结束");

                // These closing and success messages are added for every status, including when
                // the branch above was skipped and nothing was read.
                returnTranValue.strReturnInfo += "读取文件成功\r\n";
                ErrorHandler.LogErrorBy("读取文件成功");
                #endregion

                #region 写入【传送数据文件】
                // The file is created only when BuildTypeCount is positive. With a count of zero
                // no file is written, even though the result may already hold records and success
                // text.
                if (BuildTypeCount > 0)
                {
                    returnTranValue = CommonMethod.CreateAndWriteFile(returnTranValue, strTranFileDetail, strFilePath, strFileName, xmldoc);
                }
                else
                {
                    // With no file to write, the result is returned as gathered.
                    returnTranValue = returnTranValue;
                }

                #endregion
            }
            catch (Exception e)
            {
                // The exception is logged with a fixed source name and message; the trailing true
                // is passed straight to ErrorHandler.
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "文件生成失败！", e, true);

                // A brand-new value is returned, so strReturnInfo, LstReadDataType and the upload
                // record gathered before the exception are dropped; the caller sees only isSuccess
                // = false.
                BuildFileReturnValue failedValue = new BuildFileReturnValue();
                failedValue.isSuccess = false;
                return failedValue;
            }

            // Reached after a normal run or after the write; the value is the one returned by
            // CreateAndWriteFile when a file was written.
            return returnTranValue;
        }

        #endregion

        #region 【生成或回置【传送数据文件】】-（回置）私有方法【回置】
        /// <summary>
        /// 获取文件生成前时间
        /// </summary>
        /// <param name="strFileName">文件名</param>
        /// <returns>文件生成前时间</returns>
        private static string getBeforeBuildTime(string strFileName)
        {
            // Looks up the upload record whose RptFileName equals the given name and returns its
            // BeforeBuildTime as text.
            List<JXC_Trs_UploadRecord> lstJxc = new List<JXC_Trs_UploadRecord>();

            // The filter is built as SQL-style text. A null name becomes an empty string, and each
            // single quote is doubled so that a name such as O'Neil becomes 'O''Neil' inside the
            // literal. The second argument is passed empty.
            lstJxc = GetListUploadRecord("RptFileName = '" + (strFileName ?? "").Replace("'", "''") + "'", "");
            if (lstJxc.Count > 0)
            {
                // If several records match, only the first in the returned list is used, and its
                // BeforeBuildTime is formatted with ToString.
                return lstJxc[0].BeforeBuildTime.ToString();
            }
            else
            {
                // No matching record gives null rather than an empty string, so callers must check
                // for null before using the value.
                return null;
            }
        }
        #endregion
        #endregion
    }
}
