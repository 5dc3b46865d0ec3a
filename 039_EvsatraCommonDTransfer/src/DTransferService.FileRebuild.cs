/*
 * Rebuilds the outbound transfer data for one report name, and for a list of report names.
 * againBuildFile works only when the status is RStatus29. It writes a header, then calls the
 * readDataFor* readers in a fixed order, adds each reader's file text to one string and gathers
 * its typed rows into one ReadDataType per step. The first reader that fails ends the run before
 * anything is written; otherwise CommonMethod.CreateAndWriteFile receives the text.
 * againBuildFileXML loops over report names calling the buy, sale and tran builders, then pages
 * batch data in blocks of 5000; it keeps results only when BuildTypeCount allows and returns an
 * empty list on any exception.
 */
using System;
using System.Collections.Generic;
using Evsatra.Busi.Entity;
using Evsatra.Common.DTransfer;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using System.Xml;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.DTransfer
{
    public partial class DTransferService
    {
        /// <summary>
        /// 创建文件处理类
        /// </summary>
        public static BuildFileReturnValue againBuildFile(string strFileName, RptStatus rptStatus, string strFilePath)
        {
            // Builds up the plain-text file body. Each reader's strReturnFileInfo is appended in
            // call order, so the order of the read steps below is the order of sections in the
            // written file. It stays empty when rptStatus is not RStatus29.
            string strWriteFile = ""; //数据文件

            // Carries the running log text in strReturnInfo, one ReadDataType per completed read
            // step in LstReadDataType, and the upload record fields. It is both the early-failure
            // result and the input handed to CreateAndWriteFile at the end.
            BuildFileReturnValue buildFileReturnValue = new BuildFileReturnValue();

            //业务系统企业代码
            string strBusiCorpLo = CommonMethod.getCorpCode();

            // One XML document and one root element are created here and handed to every list and
            // batch reader below, so all of those readers work against the same pair of objects
            // rather than one each.
            XmlDocument xmldoc = new XmlDocument();

            XmlElement xmlRoot = xmldoc.CreateElement("data");

            //获取当前时间
            DateTime dtNow;
            // The header date comes from CommonService's clock. Any exception from that call falls
            // back to the local machine clock, so a failed time lookup never stops the rebuild.
            try
            {
                dtNow = CommonService.GetInstance().GetNow();
            }
            catch (System.Exception)
            {
                dtNow = System.DateTime.Now;
            }

            //开始生成数据文件
            #region 开始生成数据文件

            buildFileReturnValue.strReturnInfo += "开始读取要写入文件的信息\r\n";
            // The start message goes both into the returned log text and to ErrorHandler; the
            // closing messages at every exit point of this method are paired the same way.
            ErrorHandler.LogErrorBy("开始读取要写入文件的信息");

            // All reading, section markers and upload-record fields happen only for RStatus29. For
            // any other value the method skips to the end, still adds the success text, and passes
            // an empty body and an empty LstReadDataType to CreateAndWriteFile.
            if (rptStatus == RptStatus.RStatus29)
            {

                // The header has four lines: the company code, the date, then two empty value
                // lines, each ending in "===" and CRLF. ToShortDateString follows the current
                // culture, so the date text depends on the machine's regional settings.
                strWriteFile += strBusiCorpLo + "===\r\n";
                strWriteFile += dtNow.ToShortDateString() + "===\r\n";
                strWriteFile += "===\r\n";
                strWriteFile += "===\r\n";

                // When the global wjstate flag is the string "1", a dashed separator and a
                // numbered marker line open each section. With any other value the sections follow
                // each other with no markers. The same check is repeated before each later
                // section.
                if (GlobalConst.GetInstance().wjstate == "1")
                {
                    // Marker "1===" opens the block of buy main and buy list rows read next.
                    strWriteFile += "--------------------\r\n";
                    strWriteFile += "1===\r\n";
                }

                /*
                 * 生成进货冲单 存为 批发进货数据 
                 */

                #region 生成进货冲单 存为 批发进货数据
                //获取进货冲单

                ReadFileReturnValue readFileReturnValue = new ReadFileReturnValue();

                //进
                readFileReturnValue = readDataForBuyMain(strBusiCorpLo, ReadType.Normal, strFileName);
                // The reader's text is appended before its success flag is checked, so a failing
                // step still adds text here. The early return below then drops that string
                // unwritten.
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                // Each step gets a fresh ReadDataType tagged with its own RptStatus value.
                // Consumers of LstReadDataType see the entries in the same order as these calls.
                ReadDataType readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus0;
                // LstFileObject holds untyped rows, and each is cast to the entity type this step
                // expects. A row of another type would throw InvalidCastException, which this
                // method does not catch.
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_BuyMainByIO.Add(
                        (JXC_Trd_BuyMainByIO)readFileReturnValue.LstFileObject[i]);
                }

                

                // Log text and the step's ReadDataType are kept even when the step failed, so the
                // caller can see how far the run got. For example, if the third step (buy list,
                // Normal) fails, LstReadDataType holds three entries tagged RStatus0, RStatus1 and
                // RStatus2.
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                // The first failing reader stops the whole rebuild: the closing message is logged,
                // isSuccess is set to false and the method returns without calling
                // CreateAndWriteFile. No file is written and later sections are never read. Every
                // later step repeats this check.
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                //退
                readFileReturnValue = new ReadFileReturnValue();
                // Second pass over the same reader with ReadType.Strik. It reuses the variables
                // but gets a new ReadDataType, so Normal and Strik rows stay in separate
                // LstReadDataType entries.
                readFileReturnValue = readDataForBuyMain(strBusiCorpLo, ReadType.Strik, strFileName);
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus1;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_BuyMainByIO.Add(
                        (JXC_Trd_BuyMainByIO)readFileReturnValue.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                //进
                readFileReturnValue = new ReadFileReturnValue();
                // The list reader also takes the shared XML objects and two zero arguments. The
                // same two zeros are passed to the sale list reader and the batch reader below.
                readFileReturnValue = readDataForBuyList(strBusiCorpLo, ReadType.Normal,
                    strFileName, xmldoc, xmlRoot,
                    0, 0);
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus2;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_BuyListByIO.Add(
                        (JXC_Trd_BuyListByIO)readFileReturnValue.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                //退
                readFileReturnValue = new ReadFileReturnValue();
                // Strik pass of the buy list. The buy block therefore adds four ReadDataType
                // entries, RStatus0 to RStatus3, in that order.
                readFileReturnValue = readDataForBuyList(strBusiCorpLo, ReadType.Strik,
                    strFileName, xmldoc, xmlRoot,
                    0, 0);
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus3;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_BuyListByIO.Add(
                        (JXC_Trd_BuyListByIO)readFileReturnValue.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                #endregion
                /*
                 * 生成进货冲单 存为 批发进货数据 end 
                 */

                if (GlobalConst.GetInstance().wjstate == "1")
                {
                    // The marker numbers run 1, 4, 2, 5, 3, 7, 9 in file order. Moving a read
                    // block without moving its marker would put its rows under a different marker
                    // in the written text.
                    strWriteFile += "--------------------\r\n";
                    strWriteFile += "4===\r\n";
                }

                /*
                 * 生成退货冲单 存为 批发退货数据 
                 */

                #region 生成退货冲单 存为 批发退货数据
                //退
                readFileReturnValue = new ReadFileReturnValue();
                // Return-out main rows: the Normal pass goes into RStatus5 and the Strik pass
                // below into RStatus6.
                readFileReturnValue = readDataForRtnOutMain(strBusiCorpLo, ReadType.Normal, strFileName);
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus5;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_RtnOutMainByIO.Add(
                        (JXC_Trd_RtnOutMainByIO)readFileReturnValue.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                //进
                readFileReturnValue = new ReadFileReturnValue();
                readFileReturnValue = readDataForRtnOutMain(strBusiCorpLo, ReadType.Strik, strFileName);
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus6;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_RtnOutMainByIO.Add(
                        (JXC_Trd_RtnOutMainByIO)readFileReturnValue.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                //退
                readFileReturnValue = new ReadFileReturnValue();
                // The return-out list reader takes the shared XML objects but, unlike the buy and
                // sale list readers, no trailing numeric arguments.
                readFileReturnValue = readDataForRtnOutList(strBusiCorpLo, ReadType.Normal,
                    strFileName, xmldoc, xmlRoot);
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus7;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_RtnOutListByIO.Add(
                        (JXC_Trd_RtnOutListByIO)readFileReturnValue.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                //进
                readFileReturnValue = new ReadFileReturnValue();
                // This Strik pass closes the return-out block with RStatus8. If every step so far
                // succeeded, LstReadDataType now holds eight entries: four from the buy block and
                // four from this one.
                readFileReturnValue = readDataForRtnOutList(strBusiCorpLo, ReadType.Strik,
                    strFileName, xmldoc, xmlRoot);
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus8;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_RtnOutListByIO.Add(
                        (JXC_Trd_RtnOutListByIO)readFileReturnValue.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                #endregion
                /*
                 * 生成退货冲单 存为 批发退货数据 end
                 */

                if (GlobalConst.GetInstance().wjstate == "1")
                {
                    strWriteFile += "--------------------\r\n";
                    strWriteFile += "2===\r\n";
                }

                /*
                 * 生成销售冲单 存为 零售销售数据 
                 */

                #region 生成销售冲单 存为 零售销售数据
                //销售冲单

                readFileReturnValue = new ReadFileReturnValue();

                //销售
                readFileReturnValue = readDataForSaleMain(strBusiCorpLo, ReadType.Normal, strFileName);
                // Sale main rows: the Normal pass goes into RStatus10 and the Strik pass below
                // into RStatus11.
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus10;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_SaleMainByIO.Add(
                        (JXC_Trd_SaleMainByIO)readFileReturnValue.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                //退
                readFileReturnValue = new ReadFileReturnValue();
                readFileReturnValue = readDataForSaleMain(strBusiCorpLo, ReadType.Strik, strFileName);
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus11;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_SaleMainByIO.Add(
                        (JXC_Trd_SaleMainByIO)readFileReturnValue.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                //销
                readFileReturnValue = new ReadFileReturnValue();
                // Sale list reader, with the same argument shape as the buy list reader including
                // the two zeros. Its Normal and Strik results go to RStatus12 and RStatus13.
                readFileReturnValue = readDataForSaleList(strBusiCorpLo, ReadType.Normal,
                    strFileName, xmldoc, xmlRoot
                    , 0, 0);
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus12;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_SaleListByIO.Add(
                        (JXC_Trd_SaleListByIO)readFileReturnValue.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                //退
                readFileReturnValue = new ReadFileReturnValue();
                // After this Strik pass, a run with no failures has twelve entries in
                // LstReadDataType: four each from the buy, return-out and sale blocks.
                readFileReturnValue = readDataForSaleList(strBusiCorpLo, ReadType.Strik,
                    strFileName, xmldoc, xmlRoot
                    , 0, 0);
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus13;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_SaleListByIO.Add(
                        (JXC_Trd_SaleListByIO)readFileReturnValue.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                #endregion
                /*
                 * 生成销售冲单 存为 零售销售数据 end 
                 */

                if (GlobalConst.GetInstance().wjstate == "1")
                {
                    strWriteFile += "--------------------\r\n";
                    strWriteFile += "5===\r\n";
                }

                /*
                 * 生成进货冲单 存为 门市退货数据 
                 */

                #region 生成进货冲单 存为 门市退货数据
                //退货主单

                readFileReturnValue = new ReadFileReturnValue();

                // Return-in main rows go to RStatus15 (Normal) and RStatus16 (Strik). The matching
                // list rows follow as RStatus17 and RStatus18.
                readFileReturnValue = readDataForRtnInMain(strBusiCorpLo, ReadType.Normal, strFileName);
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus15;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_RtnInMainByIO.Add(
                        (JXC_Trd_RtnInMainByIO)readFileReturnValue.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                readFileReturnValue = new ReadFileReturnValue();
                readFileReturnValue = readDataForRtnInMain(strBusiCorpLo, ReadType.Strik, strFileName);
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus16;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_RtnInMainByIO.Add(
                        (JXC_Trd_RtnInMainByIO)readFileReturnValue.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                //退货从单 
                readFileReturnValue = new ReadFileReturnValue();
                // Return-in list reader, with the same argument shape as the return-out list
                // reader: the shared XML objects and no numeric arguments.
                readFileReturnValue = readDataForRtnInList(strBusiCorpLo, ReadType.Normal,
                    strFileName, xmldoc, xmlRoot);
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus17;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_RtnInListByIO.Add(
                        (JXC_Trd_RtnInListByIO)readFileReturnValue.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                readFileReturnValue = new ReadFileReturnValue();
                readFileReturnValue = readDataForRtnInList(strBusiCorpLo, ReadType.Strik,
                    strFileName, xmldoc, xmlRoot);
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus18;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_RtnInListByIO.Add(
                        (JXC_Trd_RtnInListByIO)readFileReturnValue.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                #endregion
                /*
                 * 生成进货冲单 存为 门市退货数据 end
                 */

                if (GlobalConst.GetInstance().wjstate == "1")
                {
                    strWriteFile += "--------------------\r\n";
                    strWriteFile += "3===\r\n";
                }

                /*
                 * 生成批次 存为 批次效期 
                 */

                #region 生成批次 存为 批次效期

                readFileReturnValue = new ReadFileReturnValue();


                // The batch reader takes no ReadType. It receives the string getBeforeBuildTime
                // derives from strFileName, so this section is a single pass and yields one
                // ReadDataType (RStatus20).
                string strBeforeBuildTime = getBeforeBuildTime(strFileName);


                // Besides the derived string, the batch reader gets the shared XML document and
                // root, plus the same two zeros the buy and sale list readers receive.
                readFileReturnValue = readDataForGood_Batch(strBusiCorpLo,
                    strBeforeBuildTime,
                    xmldoc,
                    xmlRoot
                    , 0, 0);
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus20;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Good_BatchByIO.Add(
                        (JXC_Good_BatchByIO)readFileReturnValue.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                #endregion
                /*
                 * 生成批次 存为 批次效期  end
                 */

                if (GlobalConst.GetInstance().wjstate == "1")
                {
                    strWriteFile += "--------------------\r\n";
                    strWriteFile += "7===\r\n";
                }

                /*
                 * 生成进货冲单 存为 批发进货开票单数据 
                 */

                #region 生成进货冲单 存为 批发进货开票单数据

                readFileReturnValue = new ReadFileReturnValue();
                //进
                readFileReturnValue = readDataForLOList(strBusiCorpLo, ReadType.Normal, LOStatus.Common,
                    strFileName, xmldoc, xmlRoot);
                // readDataForLOList is called four times in all. Here it runs with Common and
                // Normal, then Strik (RStatus21, RStatus22); the next section uses Tel with the
                // same two passes (RStatus24, RStatus25). The LOStatus argument is the only
                // difference between the two sections.
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus21;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_LOListByIO.Add(
                        (JXC_Trd_LOListByIO)readFileReturnValue.LstFileObject[i]);
                }

                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                //退
                readFileReturnValue = new ReadFileReturnValue();
                readFileReturnValue = readDataForLOList(strBusiCorpLo, ReadType.Strik, LOStatus.Common,
                    strFileName, xmldoc, xmlRoot);
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus22;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_LOListByIO.Add(
                        (JXC_Trd_LOListByIO)readFileReturnValue.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                #endregion
                /*
                 * 生成进货冲单 存为 批发进货开票单数据 end
                 */

                if (GlobalConst.GetInstance().wjstate == "1")
                {
                    strWriteFile += "--------------------\r\n";
                    strWriteFile += "9===\r\n";
                }

                /*
                 * 生成进货冲单 存为 电话订单数据 
                 */

                #region 生成进货冲单 存为 电话订单数据

                readFileReturnValue = new ReadFileReturnValue();
                //订
                readFileReturnValue = readDataForLOList(strBusiCorpLo, ReadType.Normal, LOStatus.Tel,
                    strFileName, xmldoc, xmlRoot);
                // Tel section, opened by marker "9===" when markers are on. Its Normal pass is
                // stored as RStatus24.
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus24;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_LOListByIO.Add(
                        (JXC_Trd_LOListByIO)readFileReturnValue.LstFileObject[i]);
                }

                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }


                //退电话订单	jh_sl_tjb
                readFileReturnValue = new ReadFileReturnValue();
                // Tel with Strik is the last reader. Reaching the end of this block means every
                // step of the RStatus29 sequence succeeded, which leaves 21 entries in
                // LstReadDataType: 4+4+4+4 from the trade blocks, 1 from batches and 2+2 from the
                // two LOList sections.
                readFileReturnValue = readDataForLOList(strBusiCorpLo, ReadType.Strik, LOStatus.Tel,
                    strFileName, xmldoc, xmlRoot);
                strWriteFile += readFileReturnValue.strReturnFileInfo + "";
                readDataType = new ReadDataType();
                readDataType.RptStatus = RptStatus.RStatus25;
                for (int i = 0; i < readFileReturnValue.LstFileObject.Count; i++)
                {
                    readDataType.LstJXC_Trd_LOListByIO.Add(
                        (JXC_Trd_LOListByIO)readFileReturnValue.LstFileObject[i]);
                }
                buildFileReturnValue.LstReadDataType.Add(readDataType);
                buildFileReturnValue.strReturnInfo += readFileReturnValue.strReturnInfo;
                if (readFileReturnValue.isSuccess == false)
                {
                    buildFileReturnValue.isSuccess = false;
                    buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                    ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                    return buildFileReturnValue;
                }
                #endregion
                /*
                 * 生成进货冲单 存为 电话订单数据 end
                 */

                buildFileReturnValue.JXC_Trs_UploadRecord.RptFileName = strFileName;
                // The upload record is filled in only on the RStatus29 path and only after every
                // reader succeeded. RptFileName is the name passed in, and DataType and
                // TreamentStatus are set to fixed values no matter how many rows were read.
                buildFileReturnValue.JXC_Trs_UploadRecord.DataType = 9;
                buildFileReturnValue.JXC_Trs_UploadRecord.TreamentStatus = (int)OPTStatus.未处理;
            }

            #endregion
            //开始生成数据文件
            buildFileReturnValue.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
            // Reached after all steps succeed, or directly when rptStatus is not RStatus29. The
            // closing and success messages are added in both cases.
            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
            buildFileReturnValue.strReturnInfo += "读取文件成功\r\n";
            ErrorHandler.LogErrorBy("读取文件成功");

            // Writing the file and producing the final result are left to CreateAndWriteFile. It
            // receives the collected rows, the assembled text, the target directory and the file
            // name, and this method returns whatever it returns.
            return CommonMethod.CreateAndWriteFile(buildFileReturnValue, strWriteFile, strFilePath, strFileName);

        }

        /// <summary>
        /// 生成xml格式
        /// </summary>
        public static List<BuildFileReturnValue> againBuildFileXML(List<string> lstFileName, RptStatus rptStatus, string strFilePath)
        {
            // The try block builds into this list and the catch replaces it with an empty one, so
            // a caller gets either everything collected or nothing.
            List<BuildFileReturnValue> buildFileReturnValueLst = new List<BuildFileReturnValue>();

            try
            {
                // Rows per batch page. It is the page size for GetPageNum and is passed to
                // againGetBuildFileBath with each page number.
                int intFileRowCount = 5000;

                buildFileReturnValueLst = new List<BuildFileReturnValue>();

                // These holders are overwritten by each builder call and only carry the latest
                // result. Results are kept solely by being added to the list.
                BuildFileReturnValue buildFileReturnValueBuy = new BuildFileReturnValue();

                BuildFileReturnValue buildFileReturnValueSale = new BuildFileReturnValue();

                BuildFileReturnValue buildFileReturnValueBath = new BuildFileReturnValue();

                BuildFileReturnValue buildFileReturnValueTran = new BuildFileReturnValue();

                //进销存明细、批发进货、批发退货、零售销售、零售退货、营业单、电话订单 的循环
                for (int i = 0; i < lstFileName.Count; i++)
                {
                    //获取生成进销存信息
                    buildFileReturnValueBuy = againGetBuildFileBuy(lstFileName[i], rptStatus, strFilePath);
                    // For each report name the order is buy, sale, then tran, so one name's
                    // entries stay together and the next name's follow. StrFilePath is set on
                    // every result, including ones that are then not added.
                    buildFileReturnValueBuy.StrFilePath = strFilePath;
                    // BuildTypeCount is read right after each builder call and decides whether
                    // that result is kept: it is added only when the count is above zero at that
                    // moment.
                    if (BuildTypeCount > 0)
                        buildFileReturnValueLst.Add(buildFileReturnValueBuy);

                    //获取零售销售、零售退货信息
                    buildFileReturnValueSale = againGetBuildFileSale(lstFileName[i], rptStatus, strFilePath);
                    buildFileReturnValueSale.StrFilePath = strFilePath;
                    if (BuildTypeCount > 0)
                        buildFileReturnValueLst.Add(buildFileReturnValueSale);

                    //获取门市退货
                    buildFileReturnValueTran = againGetBuildFileTran(lstFileName[i], rptStatus, strFilePath);
                    buildFileReturnValueTran.StrFilePath = strFilePath;
                    if (BuildTypeCount > 0)
                        buildFileReturnValueLst.Add(buildFileReturnValueTran);

                }

                //判断是否有批次信息
                List<JXC_Good_BatchByIO> lstBatch = new List<JXC_Good_BatchByIO>();

                // Batch output depends on upload records, not on lstFileName. GetListByUpload is
                // queried with a fixed filter on TreamentStatus and DataType, and batch pages are
                // built only when it returns at least one record. So even with an empty
                // lstFileName the result can still hold batch entries.
                List<JXC_Trs_UploadRecord> lstUploadRecord =
                    GetListByUpload(" (TreamentStatus=3 or TreamentStatus=4) and DataType=5 ", "");

                if (lstUploadRecord.Count > 0)
                {
                    // GetListByIOBatch is called with empty strings and zeros. Only the count of
                    // the returned list is used here, to size the paging.
                    lstBatch = GetListByIOBatch("", "", 0, 0);

                    if (lstBatch.Count > 0)
                    {
                        // intSum is the page count GetPageNum gives for the batch row count at
                        // 5000 rows per page. Zero rows never reach this line because of the check
                        // above.
                        int intSum = GetPageNum(lstBatch.Count, intFileRowCount);

                        #region  循环 批次
                        // Pages run from 1 through intSum inclusive. For example, if GetPageNum
                        // returns 3, againGetBuildFileBath is called with pages 1, 2 and 3, each
                        // with a page size of 5000. Each result is kept only if BuildTypeCount is
                        // above zero after that call.
                        for (int j = 1; j <= intSum; j++)
                        {
                            //获取生成批次信息
                            buildFileReturnValueBath = againGetBuildFileBath(rptStatus, strFilePath, j
                                , intFileRowCount);
                            buildFileReturnValueBath.StrFilePath = strFilePath;
                            if (BuildTypeCount > 0)
                                buildFileReturnValueLst.Add(buildFileReturnValueBath);
                        }
                        #endregion
                    }
                }


            }
            catch (Exception ex)
            {
                //写日志
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer"
                , "文件生成失败！"
                , ex, true);

                // Any exception in the name loop, the upload lookup or the batch paging is logged
                // through ErrorHandler. Results already collected are then discarded, so a partial
                // list is never returned.
                buildFileReturnValueLst = new List<BuildFileReturnValue>();
            }




            // Entry order is name-by-name buy, sale and tran results, followed by batch pages in
            // page order; all are already given StrFilePath.
            return buildFileReturnValueLst;
        }

        

    }
}
