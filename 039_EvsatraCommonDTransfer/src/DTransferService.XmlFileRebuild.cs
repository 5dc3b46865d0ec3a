/*
 * Rebuilds the XML export files for purchase, sales and batch data, and it only reads and builds
 * anything when the status passed in is adjust. Each of the three static methods resets the shared
 * BuildTypeCount field. Each one then creates an XmlDocument with a GBK declaration and a "data"
 * root element that carries version 1.0. It calls its reader helpers in a fixed order and gathers
 * each batch of read objects into the BuildFileReturnValue, tagged with an RptStatus. The first
 * failed read stops the method and returns the partial result with isSuccess false; otherwise the
 * file is written through CommonMethod.CreateAndWriteFile only if BuildTypeCount ended above zero.
 */
using System;
using System.Linq;
using Evsatra.Base.DBUtility;
using System.Xml.Serialization;
using System.Xml;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using System.Timers;

namespace Evsatra.Common.DTransfer
{
    public partial class DTransferService
    {
        

        /// <summary>
        /// 再次生成采购类文件
        /// </summary>
        /// <param name="strFileName"></param>
        /// <param name="rptStatus"></param>
        /// <param name="strFilePath"></param>
        public static BuildFileReturnValue againGetBuildFileBuy(string strFileName, RptStatus rptStatus, string strFilePath)
        {
            // Any exception thrown inside lands in the outer catch, including an
            // InvalidCastException from the item casts below, and that catch drops the messages
            // and read lists gathered so far.
            try
            {
                // This is reset before any read because the choice to write a file at the end
                // rests only on its value once the reads are done.
                BuildTypeCount = 0;
                // Collects each reader's strReturnFileInfo text in call order, and the whole text
                // is handed to CreateAndWriteFile.
                string strFileInfo = "";
                BuildFileReturnValue result = new BuildFileReturnValue();
                // The corporation code is passed to every reader. Unlike the batch method, this
                // method does not check it for empty.
                string corpCode = CommonMethod.getCorpCode();

                XmlDocument xmlDoc = new XmlDocument();
                XmlElement root = xmlDoc.CreateElement("data");
                DateTime strbuildTime;
                // Server time is preferred here, and the local clock is used only if the service
                // call throws.
                try
                {
                    strbuildTime = CommonService.GetInstance().GetNow();
                }
                catch
                {
                    strbuildTime = System.DateTime.Now;

                }
                result.strReturnInfo += "开始读取要写入文件的信息\r\n";
                ErrorHandler.LogErrorBy("开始读取要写入文件的信息");
                // Only the adjust status leads to any reading. For any other status the document
                // stays empty and no upload record fields are set, and control falls through to
                // the closing messages and the BuildTypeCount check.
                if (rptStatus == RptStatus.adjust)
                {
                    // 创建声明，设置编版本和编码方式
                    XmlDeclaration declaration = xmlDoc.CreateXmlDeclaration("1.0", "GBK", null);
                    // PrependChild puts the declaration before any other node, and the root is
                    // appended after it. The saved document therefore starts with the GBK
                    // declaration, followed by the data element.
                    xmlDoc.PrependChild(declaration);
                    XmlAttribute Xmlversion = xmlDoc.CreateAttribute("version");
                    Xmlversion.Value = "1.0";
                    root.Attributes.Append(Xmlversion);
                    xmlDoc.AppendChild(root);
                    #region 进货单主表
                    ReadFileReturnValue readFileResult = new ReadFileReturnValue();
                    // This is the first of four reads in a fixed order: main records to add, main
                    // records to update, list records to add, then list records to update. The
                    // main reader gets only the code and file name, while the list reader also
                    // gets the document and its root.
                    readFileResult = readDataForBuyMain(corpCode, ReadType.Add, strFileName);
                    strFileInfo += readFileResult.strReturnFileInfo;
                    ReadDataType readDateType = new ReadDataType();
                    readDateType.RptStatus = RptStatus.buyMain;
                    // Each object is cast to the purchase main type, so an object of any other
                    // type throws and sends control to the outer catch.
                    for (int j = 0; j < readFileResult.LstFileObject.Count; j++)
                    {

                        readDateType.LstJXC_Trd_BuyMainByIO.Add((JXC_Trd_BuyMainByIO)readFileResult.LstFileObject[j]);
                    }
                    result.strReturnInfo += readFileResult.strReturnInfo;

                    // The batch is added to the result before the success check, so a failing read
                    // still shows up in LstReadDataType next to the earlier ones.
                    result.LstReadDataType.Add(readDateType);
                    // On the first failed read the method returns at once and skips the remaining
                    // reads and the file write. It still appends the closing message so the start
                    // and end log lines stay paired.
                    if (!readFileResult.isSuccess)
                    {
                        result.isSuccess = false;
                        result.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return result;
                    }
                    readFileResult = new ReadFileReturnValue();

                    // Same reader called with ReadType.Upd, and tagged buyMain_Upd so that added
                    // and updated records stay apart in the result.
                    readFileResult = readDataForBuyMain(corpCode, ReadType.Upd, strFileName);
                    strFileInfo += readFileResult.strReturnFileInfo;
                    readDateType = new ReadDataType();
                    readDateType.RptStatus = RptStatus.buyMain_Upd;
                    for (int j = 0; j < readFileResult.LstFileObject.Count; j++)
                    {
                        readDateType.LstJXC_Trd_BuyMainByIO.Add((JXC_Trd_BuyMainByIO)readFileResult.LstFileObject[j]);
                    }
                    result.LstReadDataType.Add(readDateType);
                    result.strReturnInfo += readFileResult.strReturnInfo;
                    if (!readFileResult.isSuccess)
                    {
                        result.isSuccess = false;
                        result.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return result;
                    }
                    #endregion
                    #region  进货单列表
                    readFileResult = new ReadFileReturnValue();
                    // The list reader receives the document and root, plus two zero arguments in
                    // the same positions where the batch method passes pageIndex and pageSize.
                    readFileResult = readDataForBuyList(corpCode, ReadType.Add, strFileName, xmlDoc, root, 0, 0);
                    strFileInfo += readFileResult.strReturnFileInfo;
                    readDateType = new ReadDataType();
                    readDateType.RptStatus = RptStatus.buyList;
                    for (int j = 0; j < readFileResult.LstFileObject.Count; j++)
                    {
                        readDateType.LstJXC_Trd_BuyListByIO.Add((JXC_Trd_BuyListByIO)readFileResult.LstFileObject[j]);
                    }

                    result.LstReadDataType.Add(readDateType);
                    result.strReturnInfo += readFileResult.strReturnInfo;
                    if (!readFileResult.isSuccess)
                    {
                        result.isSuccess = false;
                        result.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return result;
                    }
                    readFileResult = new ReadFileReturnValue();
                    readFileResult = readDataForBuyList(corpCode, ReadType.Upd, strFileName, xmlDoc, root, 0, 0);
                    strFileInfo += readFileResult.strReturnFileInfo;
                    readDateType = new ReadDataType();
                    readDateType.RptStatus = RptStatus.buyList_Upd;
                    for (int j = 0; j < readFileResult.LstFileObject.Count; j++)
                    {
                        readDateType.LstJXC_Trd_BuyListByIO.Add((JXC_Trd_BuyListByIO)readFileResult.LstFileObject[j]);
                    }

                    result.LstReadDataType.Add(readDateType);
                    result.strReturnInfo += readFileResult.strReturnInfo;
                    if (!readFileResult.isSuccess)
                    {
                        result.isSuccess = false;
                        result.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return result;
                    }
                    #endregion
                    //修改上传记录表记录值
                    result.JXC_Trs_UploadRecord.RptFileName = strFileName;
                    // Data type 0 is stamped for this purchase rebuild. The sales method uses 2
                    // and the batch method uses 5.
                    result.JXC_Trs_UploadRecord.DataType = 0;
                    // The treatment status starts as OPTStatus.未处理, cast to int for the record.
                    result.JXC_Trs_UploadRecord.TreamentStatus = (int)OPTStatus.未处理;
                }
                // This is reached either after all four reads succeed or directly when the status
                // is not adjust, and the success messages are logged in both cases.
                result.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                result.strReturnInfo += "读取文件成功\r\n";
                ErrorHandler.LogErrorBy("读取文件成功");
                // A file is written only when BuildTypeCount is positive. At zero the result is
                // returned with no file, whatever was read.
                if (BuildTypeCount > 0)
                {
                    // The accumulated result, the file info text, the target folder, the file name
                    // and the document all go to CreateAndWriteFile, and its return value is what
                    // the caller gets.
                    return CommonMethod.CreateAndWriteFile(result, strFileInfo, strFilePath, strFileName, xmlDoc);
                }
                else
                {
                    return result;
                }
            }
            catch (Exception ex)
            {
                // The failure value is a fresh BuildFileReturnValue, so callers see isSuccess
                // false without any messages or read data gathered before the exception.
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "文件生成失败！", ex, true);
                BuildFileReturnValue failedValue = new BuildFileReturnValue();
                failedValue.isSuccess = false;
                return failedValue;
            }
        }
        /// <summary>
        /// Sales counterpart of againGetBuildFileBuy, with the same steps and order. It reads sale
        /// main and sale list records and stamps data type 2 on the upload record.
        /// </summary>
        public static BuildFileReturnValue againGetBuildFileSale(string strFileName, RptStatus rptStatus, string strFilePath)
        {
            try
            {
                BuildTypeCount = 0;
                string strFileInfo = "";
                BuildFileReturnValue result = new BuildFileReturnValue();
                string corpCode = CommonMethod.getCorpCode();
                XmlDocument xmlDoc = new XmlDocument();
                XmlElement root = xmlDoc.CreateElement("data");
                DateTime strbuildTime;
                try
                {
                    strbuildTime = CommonService.GetInstance().GetNow();
                }
                catch
                {
                    strbuildTime = System.DateTime.Now;

                }

                result.strReturnInfo += "开始读取要写入文件的信息\r\n";
                ErrorHandler.LogErrorBy("开始读取要写入文件的信息");
                if (rptStatus == RptStatus.adjust)
                {
                    // 创建声明，设置编版本和编码方式
                    XmlDeclaration declaration = xmlDoc.CreateXmlDeclaration("1.0", "GBK", null);
                    xmlDoc.PrependChild(declaration);
                    XmlAttribute Xmlversion = xmlDoc.CreateAttribute("version");
                    Xmlversion.Value = "1.0";
                    root.Attributes.Append(Xmlversion);
                    xmlDoc.AppendChild(root);
                    #region 销售单主表
                    ReadFileReturnValue readFileResult = new ReadFileReturnValue();
                    // Same four-read order as the purchase method: sale main add, sale main
                    // update, sale list add, then sale list update, each with its own RptStatus
                    // tag.
                    readFileResult = readDataForSaleMain(corpCode, ReadType.Add, strFileName);
                    strFileInfo += readFileResult.strReturnFileInfo;
                    ReadDataType readDateType = new ReadDataType();
                    readDateType.RptStatus = RptStatus.saleMain;
                    for (int j = 0; j < readFileResult.LstFileObject.Count; j++)
                    {

                        readDateType.LstJXC_Trd_SaleMainByIO.Add((JXC_Trd_SaleMainByIO)readFileResult.LstFileObject[j]);
                    }
                    // As with purchases, the batch is recorded before its success is checked, so a
                    // failed read still appears in the result.
                    result.LstReadDataType.Add(readDateType);
                    result.strReturnInfo += readFileResult.strReturnInfo;
                    if (!readFileResult.isSuccess)
                    {
                        result.isSuccess = false;
                        result.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return result;
                    }
                    readFileResult = new ReadFileReturnValue();
                    // The update read replaces readFileResult, while strFileInfo and strReturnInfo
                    // keep the text from the add read ahead of it.
                    readFileResult = readDataForSaleMain(corpCode, ReadType.Upd, strFileName);
                    strFileInfo += readFileResult.strReturnFileInfo;
                    readDateType = new ReadDataType();
                    readDateType.RptStatus = RptStatus.saleMain_Upd;
                    for (int j = 0; j < readFileResult.LstFileObject.Count; j++)
                    {

                        readDateType.LstJXC_Trd_SaleMainByIO.Add((JXC_Trd_SaleMainByIO)readFileResult.LstFileObject[j]);
                    }
                    result.LstReadDataType.Add(readDateType);
                    result.strReturnInfo += readFileResult.strReturnInfo;
                    if (!readFileResult.isSuccess)
                    {
                        result.isSuccess = false;
                        result.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return result;
                    }
                    #endregion
                    #region 销售单列表生成
                    readFileResult = new ReadFileReturnValue();
                    // The sale list reader again gets the document, the root and two zero
                    // arguments, just as the purchase list reader does.
                    readFileResult = readDataForSaleList(corpCode, ReadType.Add, strFileName, xmlDoc, root, 0, 0);
                    strFileInfo += readFileResult.strReturnFileInfo;
                    readDateType = new ReadDataType();
                    readDateType.RptStatus = RptStatus.saleList;
                    for (int j = 0; j < readFileResult.LstFileObject.Count; j++)
                    {

                        readDateType.LstJXC_Trd_SaleListByIO.Add((JXC_Trd_SaleListByIO)readFileResult.LstFileObject[j]);
                    }
                    result.LstReadDataType.Add(readDateType);
                    result.strReturnInfo += readFileResult.strReturnInfo;
                    if (!readFileResult.isSuccess)
                    {
                        result.isSuccess = false;
                        result.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return result;
                    }
                    readFileResult = new ReadFileReturnValue();
                    readFileResult = readDataForSaleList(corpCode, ReadType.Upd, strFileName, xmlDoc, root, 0, 0);
                    strFileInfo += readFileResult.strReturnFileInfo;
                    readDateType = new ReadDataType();
                    readDateType.RptStatus = RptStatus.saleList_Upd;
                    for (int j = 0; j < readFileResult.LstFileObject.Count; j++)
                    {

                        readDateType.LstJXC_Trd_SaleListByIO.Add((JXC_Trd_SaleListByIO)readFileResult.LstFileObject[j]);
                    }
                    result.LstReadDataType.Add(readDateType);
                    result.strReturnInfo += readFileResult.strReturnInfo;
                    if (!readFileResult.isSuccess)
                    {
                        result.isSuccess = false;
                        result.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return result;
                    }

                    #endregion
                    //修改上传记录表记录值
                    result.JXC_Trs_UploadRecord.RptFileName = strFileName;
                    // Data type 2 marks this record as coming from the sales rebuild.
                    result.JXC_Trs_UploadRecord.DataType = 2;
                    result.JXC_Trs_UploadRecord.TreamentStatus = (int)OPTStatus.未处理;




                }
                result.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                result.strReturnInfo += "读取文件成功\r\n";
                ErrorHandler.LogErrorBy("读取文件成功");
                // Same gate as in the purchase method: no file is written unless BuildTypeCount
                // ended above zero.
                if (BuildTypeCount > 0)
                {
                    return CommonMethod.CreateAndWriteFile(result, strFileInfo, strFilePath, strFileName, xmlDoc);
                }
                else
                {
                    return result;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "文件生成失败！", ex, true);
                BuildFileReturnValue failedValue = new BuildFileReturnValue();
                failedValue.isSuccess = false;
                return failedValue;
            }
        }




        /// <summary>
        /// 再次生成批次类文件
        /// </summary>
        /// <param name="rptStatus"></param>
        /// <param name="strFilePath"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        public static BuildFileReturnValue againGetBuildFileBath(RptStatus rptStatus, string strFilePath, int pageIndex, int pageSize)
        {
            // Unlike the other two methods, this one builds its own file name instead of receiving
            // one. It also passes its paging arguments straight through to the batch reader.
            try
            {
                BuildTypeCount = 0;
                string strFileInfo = "";
                BuildFileReturnValue result = new BuildFileReturnValue();
                string corpCode = CommonMethod.getCorpCode();
                XmlDocument xmlDoc = new XmlDocument();
                XmlElement root = xmlDoc.CreateElement("data");
                DateTime strbuildTime;
                try
                {
                    strbuildTime = CommonService.GetInstance().GetNow();
                }
                catch
                {
                    strbuildTime = System.DateTime.Now;

                }
                string fileTime;
                try
                {
                    fileTime = CommonService.GetInstance().GetNow().ToString("yyyyMMddHHmmss");

                }
                catch
                {
                    fileTime = System.DateTime.Now.ToString("yyyyMMddHHmmss");

                }
                // A null or empty corporation code stops the method before any document work, with
                // isSuccess false.
                if (string.IsNullOrEmpty(corpCode))
                {
                    result.strReturnInfo += "企业编码为空，未能创建文件\r\n";
                    ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "企业编码为空，未能创建文件", null, false);
                    result.isSuccess = false;
                    return result;
                }
                // The file name is the timestamp string, an underscore and the corporation code.
                // For example, ticks "123" and code "C01" give "123_C01.xml".
                string buildTimeTicks = WebServiceSet.getTimeTicks();
                // If no timestamp comes back, the method only writes a log line. It then returns
                // result without reading anything and without setting isSuccess.
                if (!string.IsNullOrEmpty(buildTimeTicks))
                {
                    string strFileName = buildTimeTicks + "_" + corpCode + ".xml";
                    // StrCorpCode is set as soon as a name exists, so it is present even when no
                    // file ends up being written.
                    result.StrCorpCode = corpCode;
                    // Folder and name are joined here with no separator added between them.
                    result.strReturnInfo += strFilePath + strFileName + "\r\n\r\n";
                    result.strReturnInfo += "开始读取要写入文件的信息\r\n";
                    ErrorHandler.LogErrorBy("开始读取要写入文件的信息");
                    if (rptStatus == RptStatus.adjust)
                    {
                        // 创建声明，设置编版本和编码方式
                        XmlDeclaration declaration = xmlDoc.CreateXmlDeclaration("1.0", "GBK", null);

                        xmlDoc.PrependChild(declaration);
                        XmlAttribute Xmlversion = xmlDoc.CreateAttribute("version");
                        Xmlversion.Value = "1.0";
                        root.Attributes.Append(Xmlversion);
                        xmlDoc.AppendChild(root);

                        ReadFileReturnValue readFileResult = new ReadFileReturnValue();
                        // The previous build time is looked up using the new file name. It is then
                        // passed to the batch reader along with pageIndex and pageSize.
                        string beforeTime = getBeforeBuildTime(strFileName);
                        readFileResult = readDataForGood_Batch(corpCode, beforeTime, xmlDoc, root, pageIndex, pageSize);
                        strFileInfo += readFileResult.strReturnFileInfo;
                        ReadDataType readDateType = new ReadDataType();
                        readDateType.RptStatus = RptStatus.good_Batch;
                        for (int j = 0; j < readFileResult.LstFileObject.Count; j++)
                        {

                            // Each object must be a JXC_Good_BatchByIO, or the cast throws into
                            // the outer catch.
                            readDateType.LstJXC_Good_BatchByIO.Add((JXC_Good_BatchByIO)readFileResult.LstFileObject[j]);
                        }
                        result.LstReadDataType.Add(readDateType);
                        result.strReturnInfo += readFileResult.strReturnInfo;
                        // There is only one read here, so this single check decides between
                        // returning the partial result with isSuccess false and going on to the
                        // write.
                        if (!readFileResult.isSuccess)
                        {
                            result.isSuccess = false;
                            result.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return result;
                        }
                        //修改上传记录表记录值
                        result.JXC_Trs_UploadRecord.RptFileName = strFileName;
                        // Data type 5 marks the batch rebuild, in contrast to 0 for purchases and
                        // 2 for sales.
                        result.JXC_Trs_UploadRecord.DataType = 5;
                        result.JXC_Trs_UploadRecord.TreamentStatus = (int)OPTStatus.未处理;



                    }
                    result.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    result.strReturnInfo += "读取文件成功\r\n";
                    ErrorHandler.LogErrorBy("读取文件成功");
                    // StrFileName is set only just before writing, so a result with nothing to
                    // write carries the corporation code but no file name.
                    if (BuildTypeCount > 0)
                    {
                        result.StrFileName = strFileName;
                        return CommonMethod.CreateAndWriteFile(result, strFileInfo, strFilePath, strFileName, xmlDoc);
                    }
                    else
                    {
                        return result;
                    }
                }
                else
                {
                    ErrorHandler.LogErrorBy("生成文件时获取时间戳失败，文件生成失败！");
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Like the other methods, the catch returns a new value with isSuccess false,
                // which drops the file name, the corporation code and the messages built so far.
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "文件生成失败！", ex, true);
                BuildFileReturnValue failedValue = new BuildFileReturnValue();
                failedValue.isSuccess = false;
                return failedValue;
            }
        }

    }
}
