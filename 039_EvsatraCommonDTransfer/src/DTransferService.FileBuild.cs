/*
 * Builds one data-transfer file for the enterprise. BuildFile reads unprocessed and processed
 * records of each business kind through the readDataFor… readers and BuildStkAdjFile, and appends
 * the text each returns to one buffer. It also collects the read objects, each batch tagged by an
 * RptStatus, into a BuildFileReturnValue. GlobalConst wjstate chooses between a .txt file named by
 * a timestamp and an .xml file named by a tick value; txt mode also inserts numbered section
 * markers. The first reader that reports failure ends the run early, and the file is written
 * through CommonMethod.CreateAndWriteFile only when buildFileDataCount is above zero.
 */
#region using 定义

using System;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Serialization;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

#endregion using 定义结束

namespace Evsatra.Common.DTransfer
{
  public partial class DTransferService
    {

        /// <summary>
        /// Returns a BuildFileReturnValue whose isSuccess, strReturnInfo, UploadFileContent and
        /// LstReadDataType describe the run. In the progress text strFilePath and the file name are
        /// joined with no separator added, so the path is shown exactly as passed in. Only
        /// RptStatus.需要处理的数据 causes any data to be read.
        /// </summary>
        public static BuildFileReturnValue BuildFile(RptStatus rptStatus, string strFilePath)
        {          
            // Every exception inside lands in the catch at the end. That includes a
            // FormatException raised after a null BuildStkAdjFile result and an
            // InvalidCastException from a read object of the wrong type. The catch returns a
            // brand-new failed result instead of the one built so far.
            try
            {
                // Accumulates the whole file body in call order: header lines, txt section
                // markers, each reader's strReturnFileInfo and each BuildStkAdjFile output.
                string strBuffer = "";
                // Reset to empty before every BuildStkAdjFile call and filled again through its
                // out parameter, so each call's text is appended exactly once.
                string strXmlContent = string.Empty;
                // Carries the progress text, the upload content and the tagged object lists.
                // BuildStkAdjFile replaces this reference, and each later section writes into the
                // replacement.
                BuildFileReturnValue buildFileReturnValue = new BuildFileReturnValue();
                // xmldoc and the "data" element eleData are passed to every detail reader and
                // every BuildStkAdjFile call, so all of them receive the same document and element
                // instances.
                XmlDocument xmldoc = new XmlDocument();
                XmlElement eleData = xmldoc.CreateElement("data");

                //获取当前日期
                DateTime dt;

                try
                {
                    // dt feeds only the header date line. If the service clock throws, the local
                    // machine clock is used instead, so the header always gets a date.
                    dt = CommonService.GetInstance().GetNow();
                }
                catch
                {
                    dt = System.DateTime.Now;
                }
                 string strNow;
                try
                {
                     // A second, separate GetNow call produces the timestamp for the txt file
                     // name, so it can differ from dt by the time between calls. The
                     // yyyyMMddHHmmss format gives 14 digits with no separators.
                     strNow = CommonService.GetInstance().GetNow().ToString("yyyyMMddHHmmss");
                }
                catch
                {
                    strNow = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                }
                // An empty or null enterprise code stops the run before any reading, because the
                // code is needed for both the file name and the header. The message is added to
                // strReturnInfo and logged, and isSuccess is set false.
                string strCorpCode = CommonMethod.getCorpCode();
                if (string.IsNullOrEmpty(strCorpCode))
                {
                    buildFileReturnValue.strReturnInfo += "企业编码为空，未能创建文件\r\n";
                    ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "企业编码为空，未能创建文件");
                    buildFileReturnValue.isSuccess = false;
                    return buildFileReturnValue;
                }

                //生成文件名
                string filename;
                // wjstate "1" gives <strNow>_<code>.txt, and any other value, including null,
                // gives <tick>_<code>.xml. For code A001 in txt mode the name is the 14 timestamp
                // digits, an underscore, then A001.txt.
                if (GlobalConst.GetInstance().wjstate == "1")//要求生成文件为txt
                {
                    filename = strNow + "_" + strCorpCode + ".txt";
                }
                else
                {
                    // The xml name depends on getTimeTicks. A null or empty tick aborts before any
                    // data is read, with isSuccess false and the message both returned and logged.
                    string tick = WebServiceSet.getTimeTicks();
                    if (string.IsNullOrEmpty(tick))
                    {
                        ErrorHandler.LogErrorBy("生成文件时获取时间戳失败，文件生成失败！");
                        buildFileReturnValue.strReturnInfo += "生成文件时获取时间戳失败，文件生成失败！\r\n";
                        buildFileReturnValue.isSuccess = false;
                        return buildFileReturnValue;
                    }
                    filename = tick + "_" + strCorpCode + ".xml";
                }

                //设置上传信息返回值中的文件名和企业编码
                buildFileReturnValue.StrCorpCode = strCorpCode;
                // The full target path, formed as strFilePath followed by the file name, opens the
                // progress text and is followed by a blank line. StrCorpCode is set just before,
                // so even an early failure later in the run reports the code.
                buildFileReturnValue.strReturnInfo += strFilePath + filename + "\r\n\r\n";

                buildFileReturnValue.strReturnInfo += "开始读取要写入文件的信息\r\n";

                // ErrorHandler.LogErrorBy is used here for progress messages as well as errors, so
                // the log traces each stage of a normal run.
                ErrorHandler.LogErrorBy("开始读取要写入文件的信息");
                // For any other rptStatus the buffer stays empty, no ReadDataType is added and the
                // upload record fields set at the end are left untouched. The closing success
                // messages and the buildFileDataCount check still run.
                if (rptStatus == RptStatus.需要处理的数据)
                {
                    //写文件头
                    strBuffer = strBuffer + strCorpCode + "===" + "\r\n";
                    // The header is four lines, each ending in "===": the enterprise code, the
                    // yyyy-MM-dd date from dt, then two lines with nothing before the "===". For
                    // code A001 that is "A001===", the date line, and two bare "===" lines.
                    strBuffer = strBuffer + dt.ToString("yyyy-MM-dd") + "===" + "\r\n";
                    strBuffer = strBuffer + "===" + "\r\n";
                    strBuffer = strBuffer + "===" + "\r\n";

                    // In txt mode a dashed separator line and a numbered marker open each section.
                    // Markers appear in the order 1, 4, 2, 5, 3, 7, 9, matching the section order
                    // below; the xml form gets neither separators nor markers.
                    if (GlobalConst.GetInstance().wjstate == "1")//要求生成文件为txt
                    {
                        strBuffer = strBuffer + "--------------------" + "\r\n";
                        strBuffer = strBuffer + "1===" + "\r\n";
                    }

                    #region 入库申请处理
                    // The fresh instance is immediately replaced by the reader's result, so only
                    // the returned value is used. A null result skips the whole block that
                    // follows.
                    ReadFileReturnValue readFileReturnValue = new ReadFileReturnValue();
                    // Unprocessed (未处理) purchase-in headers are read first. The processed (已经处理)
                    // read sits inside this null check, so a null result here skips both reads.
                    readFileReturnValue = readDataForBuyMain(strCorpCode, ReadType.未处理);
                    ReadDataType readDataType;
                    if (readFileReturnValue != null)
                    {
                        strBuffer += readFileReturnValue.strReturnFileInfo;
                        readDataType = new ReadDataType();
                        readDataType.RptStatus = RptStatus.未审核;
                        // Each object in LstFileObject is cast to JXC_Trd_BuyMainByIO. An element
                        // of another type throws InvalidCastException, which ends the run in the
                        // outer catch.
                        for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                        {
                            readDataType.LstJXC_Trd_BuyMainByIO.Add((JXC_Trd_BuyMainByIO)readFileReturnValue.LstFileObject[i]);
                        }
                        buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                        // Each reader's UploadFileContent is appended with a ';' terminator, so
                        // readers returning "a" and then "b" give "a;b;". A null value adds just
                        // ";" because string concatenation treats null as empty.
                        buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                        // The entry is added before the isSuccess check, so a failing reader's
                        // objects are still in the returned LstReadDataType. Entries keep call
                        // order, and each is identified only by its RptStatus tag.
                        buildFileReturnValue.LstReadDataType.Add(readDataType);

                        // A failed read ends the run here: isSuccess becomes false, the closing
                        // message is appended and logged, and no later section or file write
                        // happens. Every reader block below repeats this pattern.
                        if (!readFileReturnValue.isSuccess)
                        {
                            buildFileReturnValue.isSuccess = false;
                            // The closing text is added on this early-return path too, so
                            // strReturnInfo always ends with the same closing message whether
                            // reading finished or stopped.
                            buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildFileReturnValue;
                        }

                        readFileReturnValue = new ReadFileReturnValue();
                        // Processed purchase-in headers are tagged 已审核, while the unprocessed read
                        // above was tagged 未审核. Both fill LstJXC_Trd_BuyMainByIO.
                        readFileReturnValue = readDataForBuyMain(strCorpCode, ReadType.已经处理);
                        if (readFileReturnValue != null)
                        {
                            strBuffer += readFileReturnValue.strReturnFileInfo;
                            readDataType = new ReadDataType();
                            readDataType.RptStatus = RptStatus.已审核;
                            for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                            {
                                readDataType.LstJXC_Trd_BuyMainByIO.Add((JXC_Trd_BuyMainByIO)readFileReturnValue.LstFileObject[i]);
                            }
                            buildFileReturnValue.LstReadDataType.Add(readDataType);
                            buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                            buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                            if (!readFileReturnValue.isSuccess)
                            {
                                buildFileReturnValue.isSuccess = false;
                                buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                                ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                                return buildFileReturnValue;
                            }
                        }
                    }

                    readFileReturnValue = new ReadFileReturnValue();
                    // The purchase-in detail reader takes the shared xmldoc and eleData plus two
                    // zero arguments. The sale detail and goods batch readers receive the same two
                    // zeros.
                    readFileReturnValue = readDataForBuyList(strCorpCode, ReadType.未处理, xmldoc, eleData,0,0);
                    if (readFileReturnValue != null)
                    {
                        strBuffer += readFileReturnValue.strReturnFileInfo;
                        readDataType = new ReadDataType();
                        readDataType.RptStatus = RptStatus.入库明细未审核;
                        for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                        {
                            readDataType.LstJXC_Trd_BuyListByIO.Add((JXC_Trd_BuyListByIO)readFileReturnValue.LstFileObject[i]);
                        }
                        buildFileReturnValue.LstReadDataType.Add(readDataType);
                        buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                        buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                        if (!readFileReturnValue.isSuccess)
                        {
                            buildFileReturnValue.isSuccess = false;
                            buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildFileReturnValue;
                        }
                    }

                    readFileReturnValue = new ReadFileReturnValue();
                    // Processed purchase-in details go into LstJXC_Trd_BuyListByIO under the tag
                    // 入库明细已审核. The unprocessed ones above were tagged 入库明细未审核.
                    readFileReturnValue = readDataForBuyList(strCorpCode, ReadType.已经处理, xmldoc, eleData, 0, 0);
                    if (readFileReturnValue != null)
                    {
                        strBuffer += readFileReturnValue.strReturnFileInfo;
                        readDataType = new ReadDataType();
                        readDataType.RptStatus = RptStatus.入库明细已审核;
                        for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                        {
                            readDataType.LstJXC_Trd_BuyListByIO.Add((JXC_Trd_BuyListByIO)readFileReturnValue.LstFileObject[i]);
                        }
                        buildFileReturnValue.LstReadDataType.Add(readDataType);
                        buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                        buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                        if (!readFileReturnValue.isSuccess)
                        {
                            buildFileReturnValue.isSuccess = false;
                            buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildFileReturnValue;
                        }
                    }

                    strXmlContent = string.Empty;
                    // BuildStkAdjFile receives the current result and returns the one used from
                    // then on, and its text comes back through strXmlContent. Each call passes a
                    // section RptStatus and a two-letter code: GJ here, then TC, CF, TR, BS, SY
                    // and BY.
                    buildFileReturnValue = BuildStkAdjFile(buildFileReturnValue, out strXmlContent,RptStatus.入库单, strCorpCode, "GJ", xmldoc, eleData);
                    strBuffer +=strXmlContent;
                    // A null result is turned into an exception. Converting the non-numeric string
                    // throws FormatException, and the outer catch returns a new failed result.
                    if(buildFileReturnValue == null)
                    {
                        string s = "Exception";
                        Convert.ToInt32(s);
                    }
                    #endregion

                    // Marker 4 opens the return-out section in txt mode and follows the
                    // purchase-in section and its BuildStkAdjFile text.
                    if (GlobalConst.GetInstance().wjstate == "1")//要求生成文件为txt
                    {
                        strBuffer = strBuffer + "--------------------" + "\r\n";
                        strBuffer = strBuffer + "4===" + "\r\n";
                    }

                    #region 退货出库处理
                    readFileReturnValue = new ReadFileReturnValue();
                    // The header readers in this section and the next two are used without a null
                    // check. A null result raises NullReferenceException, which is handled by the
                    // outer catch.
                    readFileReturnValue = readDataForRtnOutMain(strCorpCode, ReadType.未处理);
                    strBuffer += readFileReturnValue.strReturnFileInfo;
                    readDataType = new ReadDataType();
                    // Unprocessed return-out headers go into LstJXC_Trd_RtnOutMainByIO tagged
                    // 退货出库未审核, and processed ones below are tagged 退货出库已审核.
                    readDataType.RptStatus = RptStatus.退货出库未审核;
                    for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                    {
                        readDataType.LstJXC_Trd_RtnOutMainByIO.Add((JXC_Trd_RtnOutMainByIO)readFileReturnValue.LstFileObject[i]);
                    }
                    buildFileReturnValue.LstReadDataType.Add(readDataType);
                    buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                    buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                    if (!readFileReturnValue.isSuccess)
                    {
                        buildFileReturnValue.isSuccess = false;
                        buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return buildFileReturnValue;
                    }

                    readFileReturnValue = new ReadFileReturnValue();
                    readFileReturnValue = readDataForRtnOutMain(strCorpCode, ReadType.已经处理);
                    strBuffer += readFileReturnValue.strReturnFileInfo;
                    readDataType = new ReadDataType();
                    readDataType.RptStatus = RptStatus.退货出库已审核;
                    for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                    {
                        readDataType.LstJXC_Trd_RtnOutMainByIO.Add((JXC_Trd_RtnOutMainByIO)readFileReturnValue.LstFileObject[i]);
                    }
                    buildFileReturnValue.LstReadDataType.Add(readDataType);
                    buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                    buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                    if (!readFileReturnValue.isSuccess)
                    {
                        buildFileReturnValue.isSuccess = false;
                        buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return buildFileReturnValue;
                    }

                    readFileReturnValue = new ReadFileReturnValue();
                    // This detail reader takes only the shared XML objects, without the two
                    // numeric arguments given to the purchase and sale detail readers.
                    readFileReturnValue = readDataForRtnOutList(strCorpCode, ReadType.未处理, xmldoc, eleData);
                    if (readFileReturnValue != null)
                    {
                        strBuffer += readFileReturnValue.strReturnFileInfo;
                        readDataType = new ReadDataType();
                        readDataType.RptStatus = RptStatus.退货出库明细未审核;
                        for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                        {
                            readDataType.LstJXC_Trd_RtnOutListByIO.Add((JXC_Trd_RtnOutListByIO)readFileReturnValue.LstFileObject[i]);
                        }
                        buildFileReturnValue.LstReadDataType.Add(readDataType);
                        buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                        buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                        if (!readFileReturnValue.isSuccess)
                        {
                            buildFileReturnValue.isSuccess = false;
                            buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildFileReturnValue;
                        }
                    }

                    readFileReturnValue = new ReadFileReturnValue();
                    readFileReturnValue = readDataForRtnOutList(strCorpCode, ReadType.已经处理, xmldoc, eleData);
                    if (readFileReturnValue != null)
                    {
                        strBuffer += readFileReturnValue.strReturnFileInfo;
                        readDataType = new ReadDataType();
                        readDataType.RptStatus = RptStatus.退货出库明细已审核;
                        for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                        {
                            readDataType.LstJXC_Trd_RtnOutListByIO.Add((JXC_Trd_RtnOutListByIO)readFileReturnValue.LstFileObject[i]);
                        }
                        buildFileReturnValue.LstReadDataType.Add(readDataType);
                        buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                        buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                        if (!readFileReturnValue.isSuccess)
                        {
                            buildFileReturnValue.isSuccess = false;
                            buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildFileReturnValue;
                        }
                    }

                    strXmlContent = string.Empty;
                    // Return-out BuildStkAdjFile output uses RptStatus.出库单 and code TC. A null
                    // result again becomes a FormatException caught below.
                    buildFileReturnValue = BuildStkAdjFile(buildFileReturnValue, out strXmlContent, RptStatus.出库单, strCorpCode, "TC", xmldoc, eleData);
                    strBuffer += strXmlContent;
                    if (buildFileReturnValue == null)
                    {
                        string s = "Exception";
                        Convert.ToInt32(s);
                    }

                    #endregion

                    // Marker 2 opens the sale section in txt mode, so the numbering in the file
                    // does not follow the section order.
                    if (GlobalConst.GetInstance().wjstate == "1")//要求生成文件为txt
                    {
                        strBuffer = strBuffer + "--------------------" + "\r\n";
                        strBuffer = strBuffer + "2===" + "\r\n";
                    }

                    #region 销售单处理

                    readFileReturnValue = new ReadFileReturnValue();
                    // Sale headers fill LstJXC_Trd_SaleMainByIO: the unprocessed read is tagged
                    // 销售未审核 and the processed read that follows is tagged 销售已审核.
                    readFileReturnValue = readDataForSaleMain(strCorpCode, ReadType.未处理);
                    strBuffer += readFileReturnValue.strReturnFileInfo;
                    readDataType = new ReadDataType();
                    readDataType.RptStatus = RptStatus.销售未审核;
                    for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                    {
                        readDataType.LstJXC_Trd_SaleMainByIO.Add((JXC_Trd_SaleMainByIO)readFileReturnValue.LstFileObject[i]);
                    }
                    buildFileReturnValue.LstReadDataType.Add(readDataType);
                    buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                    buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                    if (!readFileReturnValue.isSuccess)
                    {
                        buildFileReturnValue.isSuccess = false;
                        buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return buildFileReturnValue;
                    }

                    readFileReturnValue = new ReadFileReturnValue();
                    readFileReturnValue = readDataForSaleMain(strCorpCode, ReadType.已经处理);
                    strBuffer += readFileReturnValue.strReturnFileInfo;
                    readDataType = new ReadDataType();
                    readDataType.RptStatus = RptStatus.销售已审核;
                    for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                    {
                        readDataType.LstJXC_Trd_SaleMainByIO.Add((JXC_Trd_SaleMainByIO)readFileReturnValue.LstFileObject[i]);
                    }
                    buildFileReturnValue.LstReadDataType.Add(readDataType);
                    buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                    buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                    if (!readFileReturnValue.isSuccess)
                    {
                        buildFileReturnValue.isSuccess = false;
                        buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return buildFileReturnValue;
                    }

                    readFileReturnValue = new ReadFileReturnValue();
                    // Sale details come with the shared XML objects and two zeros. A null result
                    // from either detail read skips only that block.
                    readFileReturnValue = readDataForSaleList(strCorpCode, ReadType.未处理, xmldoc, eleData, 0, 0);
                    if (readFileReturnValue != null)
                    {
                        strBuffer += readFileReturnValue.strReturnFileInfo;
                        readDataType = new ReadDataType();
                        readDataType.RptStatus = RptStatus.销售明细未审核;
                        for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                        {
                            readDataType.LstJXC_Trd_SaleListByIO.Add((JXC_Trd_SaleListByIO)readFileReturnValue.LstFileObject[i]);
                        }
                        buildFileReturnValue.LstReadDataType.Add(readDataType);
                        buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                        buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                        if (!readFileReturnValue.isSuccess)
                        {
                            buildFileReturnValue.isSuccess = false;
                            buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildFileReturnValue;
                        }
                    }
                    readFileReturnValue = new ReadFileReturnValue();
                    readFileReturnValue = readDataForSaleList(strCorpCode, ReadType.已经处理, xmldoc, eleData, 0, 0);
                    if (readFileReturnValue != null)
                    {
                        strBuffer += readFileReturnValue.strReturnFileInfo;
                        readDataType = new ReadDataType();
                        readDataType.RptStatus = RptStatus.销售明细已审核;

                        for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                        {
                            readDataType.LstJXC_Trd_SaleListByIO.Add((JXC_Trd_SaleListByIO)readFileReturnValue.LstFileObject[i]);
                        }
                        buildFileReturnValue.LstReadDataType.Add(readDataType);
                        buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                        buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                        if (!readFileReturnValue.isSuccess)
                        {
                            buildFileReturnValue.isSuccess = false;
                            buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildFileReturnValue;
                        }
                    }
                    strXmlContent = string.Empty;
                    // Sale BuildStkAdjFile output uses RptStatus.销售单 with code CF, and its text
                    // follows the sale detail text in the buffer.
                    buildFileReturnValue = BuildStkAdjFile(buildFileReturnValue, out strXmlContent, RptStatus.销售单, strCorpCode, "CF", xmldoc, eleData);
                    strBuffer += strXmlContent;
                    if (buildFileReturnValue == null)
                    {
                        string s = "Exception";
                        Convert.ToInt32(s);
                    }
                    #endregion

                    // Marker 5 opens the sales-return section in txt mode.
                    if (GlobalConst.GetInstance().wjstate == "1")//要求生成文件为txt
                    {
                        strBuffer = strBuffer + "--------------------" + "\r\n";
                        strBuffer = strBuffer + "5===" + "\r\n";
                    }

                    #region 销售退货处理
                    readFileReturnValue = new ReadFileReturnValue();
                    // Sales-return headers fill LstJXC_Trd_RtnInMainByIO, tagged 销售退货未审核 for
                    // unprocessed and 销售退货已审核 for processed records.
                    readFileReturnValue = readDataForRtnInMain(strCorpCode, ReadType.未处理);
                    strBuffer += readFileReturnValue.strReturnFileInfo;
                    readDataType = new ReadDataType();
                    readDataType.RptStatus = RptStatus.销售退货未审核;
                    for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                    {
                        readDataType.LstJXC_Trd_RtnInMainByIO.Add((JXC_Trd_RtnInMainByIO)readFileReturnValue.LstFileObject[i]);
                    }
                    buildFileReturnValue.LstReadDataType.Add(readDataType);
                    buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                    buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                    if (!readFileReturnValue.isSuccess)
                    {
                        buildFileReturnValue.isSuccess = false;
                        buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return buildFileReturnValue;
                    }

                    readFileReturnValue = new ReadFileReturnValue();
                    readFileReturnValue = readDataForRtnInMain(strCorpCode, ReadType.已经处理);
                    strBuffer += readFileReturnValue.strReturnFileInfo;
                    readDataType = new ReadDataType();
                    readDataType.RptStatus = RptStatus.销售退货已审核;
                    for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                    {
                        readDataType.LstJXC_Trd_RtnInMainByIO.Add((JXC_Trd_RtnInMainByIO)readFileReturnValue.LstFileObject[i]);
                    }
                    buildFileReturnValue.LstReadDataType.Add(readDataType);
                    buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                    buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                    if (!readFileReturnValue.isSuccess)
                    {
                        buildFileReturnValue.isSuccess = false;
                        buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return buildFileReturnValue;
                    }

                    readFileReturnValue = new ReadFileReturnValue();
                    // Sales-return details fill LstJXC_Trd_RtnInListByIO, and, like the return-out
                    // details, the reader takes no numeric arguments.
                    readFileReturnValue = readDataForRtnInList(strCorpCode, ReadType.未处理, xmldoc, eleData);
                    if (readFileReturnValue != null)
                    {
                        strBuffer += readFileReturnValue.strReturnFileInfo;
                        readDataType = new ReadDataType();
                        readDataType.RptStatus = RptStatus.销售退货明细未审核;
                        for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                        {
                            readDataType.LstJXC_Trd_RtnInListByIO.Add((JXC_Trd_RtnInListByIO)readFileReturnValue.LstFileObject[i]);
                        }
                        buildFileReturnValue.LstReadDataType.Add(readDataType);
                        buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                        buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                        if (!readFileReturnValue.isSuccess)
                        {
                            buildFileReturnValue.isSuccess = false;
                            buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildFileReturnValue;
                        }
                    }

                    readFileReturnValue = new ReadFileReturnValue();
                    readFileReturnValue = readDataForRtnInList(strCorpCode, ReadType.已经处理, xmldoc, eleData);
                    if (readFileReturnValue != null)
                    {
                        strBuffer += readFileReturnValue.strReturnFileInfo;
                        readDataType = new ReadDataType();
                        readDataType.RptStatus = RptStatus.销售退货明细已审核;
                        for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                        {
                            readDataType.LstJXC_Trd_RtnInListByIO.Add((JXC_Trd_RtnInListByIO)readFileReturnValue.LstFileObject[i]);
                        }
                        buildFileReturnValue.LstReadDataType.Add(readDataType);
                        buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                        buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                        if (!readFileReturnValue.isSuccess)
                        {
                            buildFileReturnValue.isSuccess = false;
                            buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildFileReturnValue;
                        }
                    }
                    strXmlContent = string.Empty;
                    // Sales-return BuildStkAdjFile output uses RptStatus.退货入库单 with code TR.
                    buildFileReturnValue = BuildStkAdjFile(buildFileReturnValue, out strXmlContent, RptStatus.退货入库单, strCorpCode, "TR", xmldoc, eleData);
                    strBuffer += strXmlContent;
                    if (buildFileReturnValue == null)
                    {
                        string s = "Exception";
                        Convert.ToInt32(s);
                    }

                    #endregion

                    // Marker 3 opens the goods batch section in txt mode.
                    if (GlobalConst.GetInstance().wjstate == "1")//要求生成文件为txt
                    {
                        strBuffer = strBuffer + "--------------------" + "\r\n";
                        strBuffer = strBuffer + "3===" + "\r\n";
                    }

                    #region 商品数据
                    readFileReturnValue = new ReadFileReturnValue();
                    // Goods batch data is read once, with no unprocessed/processed split, and is
                    // tagged 商品数据. A null result leaves both the buffer and the lists unchanged.
                    readFileReturnValue = readDataForGood_Batch(strCorpCode, xmldoc, eleData, 0, 0);
                    if (readFileReturnValue != null)
                    {
                        strBuffer += readFileReturnValue.strReturnFileInfo;
                        readDataType = new ReadDataType();
                        readDataType.RptStatus = RptStatus.商品数据;
                        for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                        {
                            readDataType.LstJXC_Good_BatchByIO.Add((JXC_Good_BatchByIO)readFileReturnValue.LstFileObject[i]);
                        }
                        buildFileReturnValue.LstReadDataType.Add(readDataType);
                        buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                        buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                        if (!readFileReturnValue.isSuccess)
                        {
                            buildFileReturnValue.isSuccess = false;
                            buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildFileReturnValue;
                        }
                    }
                    #endregion
                    // Marker 7 opens the first LOList section in txt mode.
                    if (GlobalConst.GetInstance().wjstate == "1")//要求生成文件为txt
                    {
                        strBuffer = strBuffer + "--------------------" + "\r\n";
                        strBuffer = strBuffer + "7===" + "\r\n";
                    }

                    #region 月结数据
                    readFileReturnValue = new ReadFileReturnValue();
                    // readDataForLOList is called with LOStatus.商品月结 here and LOStatus.财务月结 in the
                    // section after next. Both fill LstJXC_Trd_LOListByIO and are told apart only
                    // by the RptStatus tag.
                    readFileReturnValue = readDataForLOList(strCorpCode, ReadType.未处理, LOStatus.商品月结, xmldoc, eleData);
                    if (readFileReturnValue != null)
                    {
                        strBuffer += readFileReturnValue.strReturnFileInfo;
                        readDataType = new ReadDataType();
                        readDataType.RptStatus = RptStatus.商品月结未处理;
                        for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                        {
                            readDataType.LstJXC_Trd_LOListByIO.Add((JXC_Trd_LOListByIO)readFileReturnValue.LstFileObject[i]);
                        }
                        buildFileReturnValue.LstReadDataType.Add(readDataType);
                        buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                        buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                        if (!readFileReturnValue.isSuccess)
                        {
                            buildFileReturnValue.isSuccess = false;
                            buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildFileReturnValue;
                        }
                    }

                    readFileReturnValue = new ReadFileReturnValue();
                    readFileReturnValue = readDataForLOList(strCorpCode, ReadType.已经处理, LOStatus.商品月结, xmldoc, eleData);
                    if (readFileReturnValue != null)
                    {
                        strBuffer += readFileReturnValue.strReturnFileInfo;
                        readDataType = new ReadDataType();
                        readDataType.RptStatus = RptStatus.商品月结已处理;
                        for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                        {
                            readDataType.LstJXC_Trd_LOListByIO.Add((JXC_Trd_LOListByIO)readFileReturnValue.LstFileObject[i]);
                        }
                        buildFileReturnValue.LstReadDataType.Add(readDataType);
                        buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                        buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                        if (!readFileReturnValue.isSuccess)
                        {
                            buildFileReturnValue.isSuccess = false;
                            buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildFileReturnValue;
                        }
                    }

                    strXmlContent = string.Empty;
                    // Two BuildStkAdjFile calls share RptStatus.商品日结 and differ only in their
                    // codes, BS then SY. Both outputs are appended in that order, and each is
                    // checked for a null result.
                    buildFileReturnValue = BuildStkAdjFile(buildFileReturnValue, out strXmlContent, RptStatus.商品日结, strCorpCode, "BS", xmldoc, eleData);
                    strBuffer += strXmlContent;
                    if (buildFileReturnValue == null)
                    {
                        string s = "Exception";
                        Convert.ToInt32(s);
                    }
                    strXmlContent = string.Empty;
                    buildFileReturnValue = BuildStkAdjFile(buildFileReturnValue, out strXmlContent, RptStatus.商品日结, strCorpCode, "SY", xmldoc, eleData);
                    strBuffer += strXmlContent;
                    if (buildFileReturnValue == null)
                    {
                        string s = "Exception";
                        Convert.ToInt32(s);
                    }

                    #endregion

                    // Marker 9 opens the last section in txt mode.
                    if (GlobalConst.GetInstance().wjstate == "1")//要求生成文件为txt
                    {
                        strBuffer = strBuffer + "--------------------" + "\r\n";
                        strBuffer = strBuffer + "9===" + "\r\n";
                    }

                    #region 财务月结数据
                    readFileReturnValue = new ReadFileReturnValue();
                    // Unprocessed and processed records for LOStatus.财务月结 are tagged 财务月结未处理 and
                    // 财务月结已处理 in that order.
                    readFileReturnValue = readDataForLOList(strCorpCode, ReadType.未处理, LOStatus.财务月结, xmldoc, eleData);
                    if (readFileReturnValue != null)
                    {
                        strBuffer += readFileReturnValue.strReturnFileInfo;
                        readDataType = new ReadDataType();
                        readDataType.RptStatus = RptStatus.财务月结未处理;
                        for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                        {
                            readDataType.LstJXC_Trd_LOListByIO.Add((JXC_Trd_LOListByIO)readFileReturnValue.LstFileObject[i]);
                        }
                        buildFileReturnValue.LstReadDataType.Add(readDataType);
                        buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                        buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                        if (!readFileReturnValue.isSuccess)
                        {
                            buildFileReturnValue.isSuccess = false;
                            buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildFileReturnValue;
                        }
                    }

                    readFileReturnValue = new ReadFileReturnValue();
                    readFileReturnValue = readDataForLOList(strCorpCode, ReadType.已经处理, LOStatus.财务月结, xmldoc, eleData);
                    if (readFileReturnValue != null)
                    {
                        strBuffer += readFileReturnValue.strReturnFileInfo;
                        readDataType = new ReadDataType();
                        readDataType.RptStatus = RptStatus.财务月结已处理;
                        for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                        {
                            readDataType.LstJXC_Trd_LOListByIO.Add((JXC_Trd_LOListByIO)readFileReturnValue.LstFileObject[i]);
                        }
                        buildFileReturnValue.LstReadDataType.Add(readDataType);
                        buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                        buildFileReturnValue.UploadFileContent += readFileReturnValue.UploadFileContent + ";";
                        if (!readFileReturnValue.isSuccess)
                        {
                            buildFileReturnValue.isSuccess = false;
                            buildFileReturnValue.strReturnInfo = buildFileReturnValue.strReturnInfo + "读取要写入文件的信息结束" + "\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildFileReturnValue;
                        }
                    }
                    strXmlContent = string.Empty;
                    // The last BuildStkAdjFile call uses RptStatus.财务月结 with code BY. After it,
                    // the result reference holds whatever the seven calls have returned in turn.
                    buildFileReturnValue = BuildStkAdjFile(buildFileReturnValue, out strXmlContent, RptStatus.财务月结, strCorpCode, "BY", xmldoc, eleData);
                    strBuffer += strXmlContent;
                    if (buildFileReturnValue == null)
                    {
                        string s = "Exception";
                        Convert.ToInt32(s);
                    }

                    #endregion

                    //设置文件名、数据类型、处理状态
                    buildFileReturnValue.JXC_Trs_UploadRecord.RptFileName = filename;
                    // The upload record gets the file name, a DataType of 9 and OPTStatus.未处理 as
                    // an int. These are set only on the reading path and only after every section
                    // has succeeded.
                    buildFileReturnValue.JXC_Trs_UploadRecord.DataType = 9;
                    buildFileReturnValue.JXC_Trs_UploadRecord.TreamentStatus = (int)OPTStatus.未处理;
                }
                // Reached after all sections succeed or when no reading was requested. The closing
                // messages report a successful read in both cases.
                buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束" + "\r\n\r\n";
                ErrorHandler.LogErrorBy("读取要写入文件的信息结束");

                buildFileReturnValue.strReturnInfo += "读取文件成功" + "\r\n";
                ErrorHandler.LogErrorBy("读取文件成功");


                // The file is created only when buildFileDataCount is above zero. At zero the
                // result is returned with its lists and messages but no file, and isSuccess is not
                // changed here.
                if (buildFileDataCount > 0)
                {
                    // CreateAndWriteFile receives the result, the full buffer, the directory and
                    // the file name separately, and its return value becomes BuildFile's result.
                    return CommonMethod.CreateAndWriteFile(buildFileReturnValue, strBuffer, strFilePath, filename);
                }
                return buildFileReturnValue;
            }
            catch (Exception ex)
            {
                // The error is logged with the exception. The returned value is new, so
                // StrCorpCode, strReturnInfo and LstReadDataType from this run are not carried
                // over to the caller.
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "文件生成失败！", ex);
                BuildFileReturnValue failedValue = new BuildFileReturnValue();
                failedValue.isSuccess = false;
                return failedValue;
            }

        }
    }
}
