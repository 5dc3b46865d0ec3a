/*
 * Gathers pending return, request and stock-adjustment records for the company and assembles them
 * into one XML document, which is saved to disk only when at least one record type was counted.
 * GetBuildFileTran checks the company code, picks a file name, and then calls the return-out,
 * return-in, request-list and stock-adjustment readers in a fixed order. Each result is wrapped in
 * a ReadDataType and added to one shared BuildFileReturnValue. BuildStkAdjFile does this wrapping
 * for the stock-adjustment reads. All readers that take a document receive the same XmlDocument
 * and root element. The static BuildTypeCount counter is reset at the start of each run and
 * decides at the end whether CommonMethod.CreateAndWriteFile is called.
 */
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using System;
using System.Xml;

namespace Evsatra.Common.DTransfer
{
    public partial class DTransferService
    {
        /// <summary>
        /// 构建文件
        /// </summary>
        public static BuildFileReturnValue GetBuildFileTran(RptStatus rptStatus, String strFilePath)
        {
            // Any exception thrown inside this block returns a new, empty BuildFileReturnValue
            // with isSuccess false. This includes a failed cast, a null reader result that is then
            // used, and the deliberate exception raised after BuildStkAdjFile returns null. All
            // messages and records gathered up to that point are dropped.
            try
            {
                String fileInfo = "";
                // The counter is static, so it must be reset at the start of every build. After
                // all reads it is compared with zero to decide whether the document is written to
                // a file.
                BuildTypeCount = 0;
                string strFileInfo = string.Empty;

                // A single result object carries the progress text, the upload content and the
                // list of tagged record sets through every step. The early returns give back this
                // same object with whatever it holds so far.
                BuildFileReturnValue returnValue = new BuildFileReturnValue();

                //创建根节点
                XmlDocument doc = new XmlDocument();
                // The root element is created here but is attached to the document only in the
                // PubDocument branch. For any other status it is never added.
                XmlElement Root = doc.CreateElement("data");

                DateTime dtCircletime = DateTime.Now;
                // If the service clock throws, the local machine time is used instead. The
                // timestamp string below uses the same fallback.
                try
                {
                    dtCircletime = CommonService.GetInstance().GetNow();
                }
                catch 
                {
                    dtCircletime = DateTime.Now;
                }
                
                //时间戳,年月日时分秒
                string sTimestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
                try
                {
                    sTimestamp = CommonService.GetInstance().GetNow().ToString("yyyyMMddHHmmss");
                }
                catch 
                {
                    sTimestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
                }

                string strCorpCode = CommonMethod.getCorpCode();
                // A missing company code stops the build before any file name is chosen or any
                // data is read. The result is marked as failed and the reason is written both to
                // the log and to the result text.
                if (string.IsNullOrEmpty(strCorpCode))
                {
                    returnValue.strReturnInfo += "企业编码为空，未能创建文件\r\n";
                    ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "企业编码为空，未能创建文件", null, false);
                    returnValue.isSuccess = false;
                    return returnValue;
                }
                // The tick string forms the first part of the file name. If it is empty, the else
                // branch at the end logs the problem and returns the result without reading any
                // data.
                string sTimeFileName = WebServiceSet.getTimeTicks();
                if (!string.IsNullOrEmpty(sTimeFileName))
                {
                    // The name is the ticks plus the company code. For example, ticks "12345" and
                    // code "C01" give "12345_C01.xml". It is later joined to strFilePath when the
                    // file is written.
                    string strName = sTimeFileName + "_" + strCorpCode + ".xml";
                    returnValue.StrCorpCode = strCorpCode;
                    returnValue.strReturnInfo += strFilePath + strName + "\r\n\r\n";
                    returnValue.strReturnInfo += "开始读取要写入文件的信息\r\n";
                    ErrorHandler.LogErrorBy("开始读取要写入文件的信息");
                    // Only this status runs the readers and fills the document. For any other
                    // status the method falls through to the success messages, with nothing read
                    // and the counter still at zero.
                    if (rptStatus == RptStatus.PubDocument)
                    {
                        #region 生成文档

                        // The declaration is prepended so that it comes before the root element
                        // and announces GBK as the document encoding.
                        XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "GBK", null);
                        doc.PrependChild(dec);

                        //创建ATTRIBUTE
                        XmlAttribute Att = doc.CreateAttribute("version");
                        Att.Value = "1.0";
                        Root.Attributes.Append(Att);

                        // The root is attached before any reader runs, so readers that are given
                        // doc and Root work on a document that already contains it.
                        doc.AppendChild(Root);

                        #region 退入库生成文件

                        // One variable is reused for every section below. It is reassigned before
                        // each read, so no result carries over from the previous section.
                        ReadFileReturnValue dataForRtnOutMain = new ReadFileReturnValue();

                        #region 退库明细

                        // Each kind of record is read twice: first with ReadType.New, then with
                        // ReadType.Modify. Each pass is stored as its own ReadDataType with a
                        // different RptStatus tag, so later code can tell new rows from changed
                        // ones.
                        dataForRtnOutMain = readDataForRtnOutMain(strCorpCode, ReadType.New);
                        fileInfo = fileInfo + dataForRtnOutMain.strReturnFileInfo;
                        ReadDataType readDataType = new ReadDataType();
                        readDataType.RptStatus = RptStatus.DataForRtnOutMain;
                        for (int i = 0; i < dataForRtnOutMain.LstFileObject.Count; i++)
                        {
                            // Every object in LstFileObject is cast to the entity type for this
                            // section. An object of any other type throws InvalidCastException,
                            // which the outer catch turns into an empty failed result.
                            readDataType.LstJXC_Trd_RtnOutMainByIO.Add((JXC_Trd_RtnOutMainByIO)dataForRtnOutMain.LstFileObject[i]);
                        }
                        returnValue.LstReadDataType.Add(readDataType);
                        returnValue.strReturnInfo += dataForRtnOutMain.strReturnInfo;
                        // Each section adds its content followed by a semicolon, even when the
                        // content is empty. For example, sections that give "a" and then "" leave
                        // "a;;" at the end of the field.
                        returnValue.UploadFileContent = returnValue.UploadFileContent + dataForRtnOutMain.UploadFileContent + ";";
                        // The first failed read ends the build. Record sets already added stay in
                        // the result, and no file is written.
                        if (!dataForRtnOutMain.isSuccess)
                        {
                            returnValue.isSuccess = false;
                            returnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return returnValue;
                        }

                        // The new instance is replaced at once by the reader's return value. The
                        // Main readers are used without a null check, so a null return here would
                        // throw inside the outer try.
                        dataForRtnOutMain = new ReadFileReturnValue();
                        dataForRtnOutMain = readDataForRtnOutMain(strCorpCode, ReadType.Modify);
                        fileInfo = fileInfo + dataForRtnOutMain.strReturnFileInfo;
                        readDataType = new ReadDataType();
                        readDataType.RptStatus = RptStatus.ModifyDataForRtnOutMain;
                        for (int i = 0; i < dataForRtnOutMain.LstFileObject.Count; i++)
                        {
                            readDataType.LstJXC_Trd_RtnOutMainByIO.Add((JXC_Trd_RtnOutMainByIO)dataForRtnOutMain.LstFileObject[i]);
                        }
                        returnValue.LstReadDataType.Add(readDataType);
                        returnValue.strReturnInfo += dataForRtnOutMain.strReturnInfo;
                        returnValue.UploadFileContent = returnValue.UploadFileContent + dataForRtnOutMain.UploadFileContent + ";";
                        if (!dataForRtnOutMain.isSuccess)
                        {
                            returnValue.isSuccess = false;
                            returnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return returnValue;
                        }

                        #endregion

                        #region 退库单据

                        dataForRtnOutMain = new ReadFileReturnValue();
                        // The list readers also receive the shared document and root. A null
                        // return skips the whole section quietly: no ReadDataType is added, no
                        // semicolon is appended, and the build does not fail.
                        dataForRtnOutMain = readDataForRtnOutList(strCorpCode, ReadType.New,doc,Root);
                        if (dataForRtnOutMain != null)
                        {
                            fileInfo = fileInfo + dataForRtnOutMain.strReturnFileInfo;
                            readDataType = new ReadDataType();
                            readDataType.RptStatus = RptStatus.RtnOutListByIO;
                            for (int i = 0; i < dataForRtnOutMain.LstFileObject.Count; i++)
                            {
                                readDataType.LstJXC_Trd_RtnOutListByIO.Add((JXC_Trd_RtnOutListByIO)dataForRtnOutMain.LstFileObject[i]);
                            }
                            returnValue.LstReadDataType.Add(readDataType);
                            returnValue.strReturnInfo += dataForRtnOutMain.strReturnInfo;
                            returnValue.UploadFileContent = returnValue.UploadFileContent + dataForRtnOutMain.UploadFileContent + ";";
                            if (!dataForRtnOutMain.isSuccess)
                            {
                                returnValue.isSuccess = false;
                                returnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                                ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                                return returnValue;
                            }

                        }

                        dataForRtnOutMain = new ReadFileReturnValue();
                        // The Modify pass for return-out documents is tagged ModifyRtnOutListByIO,
                        // separate from the New pass just above.
                        dataForRtnOutMain = readDataForRtnOutList(strCorpCode, ReadType.Modify,doc,Root);
                        if(dataForRtnOutMain!=null)
                        {
                            fileInfo = fileInfo + dataForRtnOutMain.strReturnFileInfo;
                            readDataType = new ReadDataType();
                            readDataType.RptStatus = RptStatus.ModifyRtnOutListByIO;
                            for (int i = 0; i < dataForRtnOutMain.LstFileObject.Count; i++)
                            {
                                readDataType.LstJXC_Trd_RtnOutListByIO.Add((JXC_Trd_RtnOutListByIO)dataForRtnOutMain.LstFileObject[i]);
                            }
                            returnValue.LstReadDataType.Add(readDataType);
                            returnValue.strReturnInfo += dataForRtnOutMain.strReturnInfo;
                            returnValue.UploadFileContent = returnValue.UploadFileContent + dataForRtnOutMain.UploadFileContent + ";";
                            if (!dataForRtnOutMain.isSuccess)
                            {
                                returnValue.isSuccess = false;
                                returnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                                ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                                return returnValue;
                            }                       
                        }

                        #endregion

                        String strFileInfo2 = string.Empty;
                        // The stock-adjustment records for trade type "TC" are tagged
                        // DataForWholesaleOut. BuildStkAdjFile gives back the same result object,
                        // or null if an exception occurred inside it.
                        returnValue = BuildStkAdjFile(returnValue, out strFileInfo2, RptStatus.DataForWholesaleOut, strCorpCode,
                            "TC", doc, Root);
                        // Converting the text "Exception" to an integer throws a FormatException.
                        // This moves a null result from BuildStkAdjFile into the outer catch. A
                        // failed read inside BuildStkAdjFile only sets isSuccess to false, and
                        // this method then continues with the next section.
                        fileInfo = fileInfo + strFileInfo2; if (returnValue == null) Convert.ToInt32("Exception");
                        #endregion

                        #region 退入明细
                        dataForRtnOutMain = new ReadFileReturnValue();
                        // Return-in detail records follow the same New then Modify pattern as the
                        // return-out details. Their RptStatus tags are DataForRtnInMain and
                        // ModifyDataForRtnInMain.
                        dataForRtnOutMain = readDataForRtnInMain(strCorpCode, ReadType.New);
                        fileInfo = fileInfo + dataForRtnOutMain.strReturnFileInfo;
                        readDataType = new ReadDataType();
                        readDataType.RptStatus = RptStatus.DataForRtnInMain;
                        for (int i = 0; i < dataForRtnOutMain.LstFileObject.Count; i++)
                        {
                            readDataType.LstJXC_Trd_RtnInMainByIO.Add((JXC_Trd_RtnInMainByIO)dataForRtnOutMain.LstFileObject[i]);
                        }
                        returnValue.LstReadDataType.Add(readDataType);
                        returnValue.strReturnInfo += dataForRtnOutMain.strReturnInfo;
                        returnValue.UploadFileContent = returnValue.UploadFileContent + dataForRtnOutMain.UploadFileContent + ";";
                        if (!dataForRtnOutMain.isSuccess)
                        {
                            returnValue.isSuccess = false;
                            returnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return returnValue;
                        }

                        dataForRtnOutMain = new ReadFileReturnValue();
                        dataForRtnOutMain = readDataForRtnInMain(strCorpCode, ReadType.Modify);
                        fileInfo = fileInfo + dataForRtnOutMain.strReturnFileInfo;
                        readDataType = new ReadDataType();
                        readDataType.RptStatus = RptStatus.ModifyDataForRtnInMain;
                        for (int i = 0; i < dataForRtnOutMain.LstFileObject.Count; i++)
                        {
                            readDataType.LstJXC_Trd_RtnInMainByIO.Add((JXC_Trd_RtnInMainByIO)dataForRtnOutMain.LstFileObject[i]);
                        }
                        returnValue.LstReadDataType.Add(readDataType);
                        returnValue.strReturnInfo += dataForRtnOutMain.strReturnInfo;
                        returnValue.UploadFileContent = returnValue.UploadFileContent + dataForRtnOutMain.UploadFileContent + ";";
                        if (!dataForRtnOutMain.isSuccess)
                        {
                            returnValue.isSuccess = false;
                            returnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return returnValue;
                        }
                    
                        #endregion

                        #region 退入单据
                        dataForRtnOutMain = new ReadFileReturnValue();
                        // Return-in documents use the same null-skip rule as the return-out
                        // documents. Their tags are RtnInListByIO and ModifyRtnInListByIO.
                        dataForRtnOutMain = readDataForRtnInList(strCorpCode, ReadType.New,doc,Root);
                        if(dataForRtnOutMain!=null)
                        {
                            fileInfo = fileInfo + dataForRtnOutMain.strReturnFileInfo;
                            readDataType = new ReadDataType();
                            readDataType.RptStatus = RptStatus.RtnInListByIO;
                            for (int i = 0; i < dataForRtnOutMain.LstFileObject.Count; i++)
                            {
                                readDataType.LstJXC_Trd_RtnInListByIO.Add((JXC_Trd_RtnInListByIO)dataForRtnOutMain.LstFileObject[i]);
                            }
                            returnValue.LstReadDataType.Add(readDataType);
                            returnValue.strReturnInfo += dataForRtnOutMain.strReturnInfo;
                            returnValue.UploadFileContent = returnValue.UploadFileContent + dataForRtnOutMain.UploadFileContent + ";";
                            if (!dataForRtnOutMain.isSuccess)
                            {
                                returnValue.isSuccess = false;
                                returnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                                ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                                return returnValue;
                            }
                        }

                        dataForRtnOutMain = new ReadFileReturnValue();
                        dataForRtnOutMain = readDataForRtnInList(strCorpCode, ReadType.Modify,doc,Root);
                        if(dataForRtnOutMain!=null)
                        {
                            fileInfo = fileInfo + dataForRtnOutMain.strReturnFileInfo;
                            readDataType = new ReadDataType();
                            readDataType.RptStatus = RptStatus.ModifyRtnInListByIO;
                            for (int i = 0; i < dataForRtnOutMain.LstFileObject.Count; i++)
                            {
                                readDataType.LstJXC_Trd_RtnInListByIO.Add((JXC_Trd_RtnInListByIO)dataForRtnOutMain.LstFileObject[i]);
                            }
                            returnValue.LstReadDataType.Add(readDataType);
                            returnValue.strReturnInfo += dataForRtnOutMain.strReturnInfo;
                            returnValue.UploadFileContent = returnValue.UploadFileContent + dataForRtnOutMain.UploadFileContent + ";";
                            if (!dataForRtnOutMain.isSuccess)
                            {
                                returnValue.isSuccess = false;
                                returnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                                ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                                return returnValue;
                            }
                        }

                        #endregion

                        String strFileInfo1 = string.Empty;
                        // Trade type "TR" is tagged DataForWholesaleIn, matching the way "TC"
                        // follows the return-out sections.
                        returnValue = BuildStkAdjFile(returnValue, out strFileInfo1, RptStatus.DataForWholesaleIn, strCorpCode,
                            "TR", doc, Root);
                        fileInfo = fileInfo + strFileInfo1; if (returnValue == null) Convert.ToInt32("Exception");

                        #region 业务申请
                        dataForRtnOutMain = new ReadFileReturnValue();
                        // Request lists are read once with LOStatus.Person, here, and once with
                        // LOStatus.Enterprise, further down. The person reads are tagged
                        // LOListByIO and ModifyLOListByIO; the enterprise reads use the same names
                        // with a 2 suffix.
                        dataForRtnOutMain = readDataForLOList(strCorpCode, ReadType.New, LOStatus.Person, doc, Root);
                        if(dataForRtnOutMain!=null)
                        {
                            fileInfo = fileInfo + dataForRtnOutMain.strReturnFileInfo;
                            readDataType = new ReadDataType();
                            readDataType.RptStatus = RptStatus.LOListByIO;
                            for (int i = 0; i < dataForRtnOutMain.LstFileObject.Count; i++)
                            {
                                readDataType.LstJXC_Trd_LOListByIO.Add((JXC_Trd_LOListByIO)dataForRtnOutMain.LstFileObject[i]);
                            }
                            returnValue.LstReadDataType.Add(readDataType);
                            returnValue.strReturnInfo += dataForRtnOutMain.strReturnInfo;
                            returnValue.UploadFileContent = returnValue.UploadFileContent + dataForRtnOutMain.UploadFileContent + ";";
                            if (!dataForRtnOutMain.isSuccess)
                            {
                                returnValue.isSuccess = false;
                                returnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                                ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                                return returnValue;
                            }
                        }
                        
                        dataForRtnOutMain = new ReadFileReturnValue();
                        dataForRtnOutMain = readDataForLOList(strCorpCode, ReadType.Modify, LOStatus.Person, doc, Root);
                        if(dataForRtnOutMain!=null)
                        {
                            fileInfo = fileInfo + dataForRtnOutMain.strReturnFileInfo;
                            readDataType = new ReadDataType();
                            readDataType.RptStatus = RptStatus.ModifyLOListByIO;
                            for (int i = 0; i < dataForRtnOutMain.LstFileObject.Count; i++)
                            {
                                readDataType.LstJXC_Trd_LOListByIO.Add((JXC_Trd_LOListByIO)dataForRtnOutMain.LstFileObject[i]);
                            }
                            returnValue.LstReadDataType.Add(readDataType);
                            returnValue.strReturnInfo += dataForRtnOutMain.strReturnInfo;
                            returnValue.UploadFileContent = returnValue.UploadFileContent + dataForRtnOutMain.UploadFileContent + ";";
                            if (!dataForRtnOutMain.isSuccess)
                            {
                                returnValue.isSuccess = false;
                                returnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                                ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                                return returnValue;
                            }
                        }
                        

                        String strFileInfo3dic = string.Empty;
                        // Both "BS" and "SY" adjustments are tagged DataForLOListType. Anything
                        // that reads LstReadDataType back by tag will find two sets under that
                        // status and can tell them apart only by their order.
                        returnValue = BuildStkAdjFile(returnValue, out strFileInfo3dic, RptStatus.DataForLOListType, strCorpCode,
                            "BS", doc, Root);
                        fileInfo = fileInfo + strFileInfo3dic; if (returnValue == null) Convert.ToInt32("Exception");
                        String strFileInfo3dic2 = string.Empty;
                        returnValue = BuildStkAdjFile(returnValue, out strFileInfo3dic2, RptStatus.DataForLOListType, strCorpCode,
                            "SY", doc, Root);
                        fileInfo = fileInfo + strFileInfo3dic2; if (returnValue == null) Convert.ToInt32("Exception");

                        dataForRtnOutMain = new ReadFileReturnValue();
                        // The enterprise request pass comes after the "BS" and "SY" adjustments.
                        // Its two reads are stored under LOListByIO2 and ModifyLOListByIO2.
                        dataForRtnOutMain = readDataForLOList(strCorpCode, ReadType.New, LOStatus.Enterprise, doc, Root);
                        if(dataForRtnOutMain!=null)
                        {
                            fileInfo = fileInfo + dataForRtnOutMain.strReturnFileInfo;
                            readDataType = new ReadDataType();
                            readDataType.RptStatus = RptStatus.LOListByIO2;
                            for (int i = 0; i < dataForRtnOutMain.LstFileObject.Count; i++)
                            {
                                readDataType.LstJXC_Trd_LOListByIO.Add((JXC_Trd_LOListByIO)dataForRtnOutMain.LstFileObject[i]);
                            }
                            returnValue.LstReadDataType.Add(readDataType);
                            returnValue.strReturnInfo += dataForRtnOutMain.strReturnInfo;
                            returnValue.UploadFileContent = returnValue.UploadFileContent + dataForRtnOutMain.UploadFileContent + ";";
                            if (!dataForRtnOutMain.isSuccess)
                            {
                                returnValue.isSuccess = false;
                                returnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                                ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                                return returnValue;
                            }
                        }
                        
                        dataForRtnOutMain = new ReadFileReturnValue();
                        dataForRtnOutMain = readDataForLOList(strCorpCode, ReadType.Modify, LOStatus.Enterprise, doc, Root);
                        if(dataForRtnOutMain!=null)
                        {
                            fileInfo = fileInfo + dataForRtnOutMain.strReturnFileInfo;
                            readDataType = new ReadDataType();
                            readDataType.RptStatus = RptStatus.ModifyLOListByIO2;
                            for (int i = 0; i < dataForRtnOutMain.LstFileObject.Count; i++)
                            {
                                readDataType.LstJXC_Trd_LOListByIO.Add((JXC_Trd_LOListByIO)dataForRtnOutMain.LstFileObject[i]);
                            }
                            returnValue.LstReadDataType.Add(readDataType);
                            returnValue.strReturnInfo += dataForRtnOutMain.strReturnInfo;
                            returnValue.UploadFileContent = returnValue.UploadFileContent + dataForRtnOutMain.UploadFileContent + ";";
                            if (!dataForRtnOutMain.isSuccess)
                            {
                                returnValue.isSuccess = false;
                                returnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                                ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                                return returnValue;
                            }
                        }
                     

                        String strFileInfo5dic = string.Empty;
                        // The last two adjustment reads are "BY", tagged DataForOtherE, and "PD",
                        // tagged DataForLossType. Like the others, a null result goes to the outer
                        // catch, but a failed read does not stop the build.
                        returnValue = BuildStkAdjFile(returnValue, out strFileInfo5dic, RptStatus.DataForOtherE, strCorpCode,
                            "BY", doc, Root);
                        fileInfo = fileInfo + strFileInfo5dic; if (returnValue == null) Convert.ToInt32("Exception");

                        String strFileInfo6dic = string.Empty;
                        returnValue = BuildStkAdjFile(returnValue, out strFileInfo6dic, RptStatus.DataForLossType, strCorpCode,
                            "PD", doc, Root);
                        fileInfo = fileInfo + strFileInfo6dic; if (returnValue == null) Convert.ToInt32("Exception");

                        #endregion
                        #endregion

                        // The upload record takes the generated file name, the fixed data type 9
                        // and the OPTStatus.未处理 treatment status. These values are set only after
                        // every section in this branch has run without an early return.
                        returnValue.JXC_Trs_UploadRecord.RptFileName = strName;
                        returnValue.JXC_Trs_UploadRecord.DataType = 9;
                        returnValue.JXC_Trs_UploadRecord.TreamentStatus = (int)OPTStatus.未处理;
                    }
                    // This point is also reached when rptStatus is not PubDocument. In that case
                    // the success messages are logged even though nothing was read.
                    returnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    returnValue.strReturnInfo += "读取文件成功\r\n";
                    ErrorHandler.LogErrorBy("读取文件成功");
                    // The document is written only when BuildTypeCount is above zero. The result
                    // of CreateAndWriteFile, which receives the gathered file info, the path, the
                    // name and the document, becomes the method's return value. Otherwise the
                    // gathered result is returned and no file is created.
                    if (BuildTypeCount > 0)
                    {
                        return CommonMethod.CreateAndWriteFile(returnValue, fileInfo, strFilePath, strName, doc);
                    }
                    else
                    {
                        return returnValue;
                    }
                }
                else
                {
                    // An empty tick string is logged, and the result is returned holding only the
                    // company-code checks done so far. The upload record is not filled in.
                    ErrorHandler.LogErrorBy("生成文件时获取时间戳失败，文件生成失败！");
                    return returnValue;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged, and a new failed result replaces the one built so far.
                // Callers therefore see no partial progress text after an exception.
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "文件生成失败！", ex, true);
                BuildFileReturnValue failedValue = new BuildFileReturnValue();
                failedValue.isSuccess = false;
                return failedValue;
            }
        }
        /// <summary>
        /// Reads the stock adjustments of one trade type into the shared document, tags them with
        /// the given RptStatus, and merges them into the caller's result. It returns that same
        /// result object, or null if any exception was caught, so the caller must check for null.
        /// </summary>
        private static BuildFileReturnValue BuildStkAdjFile(BuildFileReturnValue buildFileReturnValue, out string strFileInfo,
            RptStatus rptStatus,string strCorpCode, string trdType, XmlDocument doc, XmlElement Root)
        {
            // The out parameter is assigned first because C# requires it to be set on every exit,
            // including the null return in the catch block.
            strFileInfo = string.Empty;
            try
            {
                ReadFileReturnValue dataForRtnInMain = new ReadFileReturnValue();
                                
                // The trade-type code, such as "TC" or "PD", chooses which adjustments
                // readDataForStkAdj returns. The document and root are passed through to it
                // unchanged.
                dataForRtnInMain = readDataForStkAdj(strCorpCode,
                    trdType, doc, Root);
                strFileInfo = strFileInfo + dataForRtnInMain.strReturnFileInfo;
                ReadDataType readDataType = new ReadDataType();
                readDataType.RptStatus = rptStatus;
                for (int i = 0; i < dataForRtnInMain.LstFileObject.Count; i++)
                {
                    // Each object is cast to JXC_Trd_StkAdjustByIO. A wrong type throws here, and
                    // the catch below turns it into a null return.
                    readDataType.lstJXC_Trd_StkAdjustByIO.Add((JXC_Trd_StkAdjustByIO)dataForRtnInMain.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                // Unlike the inline sections in GetBuildFileTran, this adds the reader's
                // strReturnFileInfo to strReturnInfo. The same text also goes to the out
                // parameter.
                buildFileReturnValue.strReturnInfo += dataForRtnInMain.strReturnFileInfo;
                buildFileReturnValue.UploadFileContent = buildFileReturnValue.UploadFileContent + dataForRtnInMain.UploadFileContent + ";";
                // A failed read marks the shared result as failed and adds the closing message,
                // but the result is still returned normally. GetBuildFileTran goes on to later
                // sections.
                if (!dataForRtnInMain.isSuccess)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "文件生成失败！", ex, true);
                // Null tells the caller that an exception happened. GetBuildFileTran reacts by
                // raising its own exception.
                return null;
            }
            return buildFileReturnValue;
        }

        /// <summary>
        /// Same steps as the overload above, except that strName is also passed to
        /// readDataForStkAdj. The out, null and failure rules are the same.
        /// </summary>
        private static BuildFileReturnValue BuildStkAdjFile(BuildFileReturnValue buildFileReturnValue, string strName, out string strFileInfo,
            RptStatus rptStatus, string strCorpCode, string trdType, XmlDocument doc, XmlElement Root)
        {
            strFileInfo = string.Empty;
            try
            {
                ReadFileReturnValue dataForRtnInMain = new ReadFileReturnValue();

                dataForRtnInMain = readDataForStkAdj(strCorpCode,
                    trdType, strName,doc, Root);
                strFileInfo = strFileInfo + dataForRtnInMain.strReturnFileInfo;
                ReadDataType readDataType = new ReadDataType();
                readDataType.RptStatus = rptStatus;
                for (int i = 0; i < dataForRtnInMain.LstFileObject.Count; i++)
                {
                    readDataType.lstJXC_Trd_StkAdjustByIO.Add((JXC_Trd_StkAdjustByIO)dataForRtnInMain.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += dataForRtnInMain.strReturnFileInfo;
                buildFileReturnValue.UploadFileContent = buildFileReturnValue.UploadFileContent + dataForRtnInMain.UploadFileContent + ";";
                if (!dataForRtnInMain.isSuccess)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "文件生成失败！", ex, true);
                // As in the other overload, null is the only sign of a caught exception, so a
                // caller must check for it before using the result.
                return null;
            }
            return buildFileReturnValue;
        }
    }
}
