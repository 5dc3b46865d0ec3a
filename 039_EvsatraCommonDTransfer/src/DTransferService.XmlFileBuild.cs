/*
 * Builds the GBK-encoded XML upload files for inbound documents, outbound documents, stock
 * transfers and goods batches, with the paged kinds split into pages of 5000. BuildFileXML counts
 * the pending rows for each kind and calls the matching builder once per page. It keeps a
 * builder's result only when the shared static BuildTypeCount is above zero after that call. Each
 * builder resets BuildTypeCount, names the file from a time stamp and the company code, and
 * creates the declaration and the data root. It then hands the document to read helpers for main
 * records, detail rows and stock adjustments, which fill the result's tagged object lists,
 * messages and upload content. The file goes to CommonMethod.CreateAndWriteFile only when the
 * count was raised and no read reported failure.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.DTransfer
{
    /// <summary>
    /// 打包服务类
    /// </summary>
    public partial class DTransferService
    {
        /// <summary>
        /// 获取页数
        /// </summary>
        /// <param name="DbCount"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        private static Int32 GetPageNum(Int32 DbCount, Int32 pageSize)
        {
            // Rounds the division up so a partial last page still gets its own page. With 12001
            // rows and a page size of 5000, 12001 % 5000 is 2001, not zero, so the result is 2 + 1
            // = 3 pages; 10000 rows gives exactly 2. A count of zero yields zero pages, and a page
            // size of zero throws DivideByZeroException, so callers must pass a positive size.
            return DbCount % pageSize == 0 ? DbCount / pageSize : (DbCount / pageSize) + 1;
        }

        //构造XML文件
        //strFilePath本地路径
        #region BuildFileXML(Evsatra.Busi.Entity.RptStatus rptStatus, string strFilePath)

        ///<summary>
        ///创建XML文件
        ///</summary>
        ///<returns></returns>
        public static List<BuildFileReturnValue> BuildFileXML(RptStatus rptStatus, string strFilePath)
        {
            // Any exception from the counting queries or from the builders ends the whole run
            // here. The catch then returns an empty list, so results already collected for earlier
            // pages and kinds are dropped from the return value.
            try
            {
                // One page size serves all three paged kinds. It is both the divisor for the page
                // counts below and the size each builder passes to its detail reads, so the page
                // loop and the reads stay in step through this single value.
                Int32 pageSize = 5000;//每次查询数量
                List<BuildFileReturnValue> returnList = new List<BuildFileReturnValue>();

                // These four holders are only placeholders. Every builder call below replaces them
                // with the object it returns, and that returned object is what goes into
                // returnList, so earlier pages are not overwritten.
                BuildFileReturnValue buildReturnBath = new BuildFileReturnValue();

                BuildFileReturnValue buildReturemBuy = new BuildFileReturnValue();

                BuildFileReturnValue buildReturnSale = new BuildFileReturnValue();

                BuildFileReturnValue buildReturnTran = new BuildFileReturnValue();

                #region 入库
                //设置没有生成过入库单的文件生成
                List<JXC_Trd_BuyListByIO> lstBuyByIO = GetListByIOBuyList("bl.RptStatus=1 AND (bl.RptFileName IS NULL OR bl.RptFileName = '')", "", 0, 0);
                // Only the Count of the pending inbound detail rows is used here: rows with report
                // status 1 and no report file name yet. It sizes the page loop, and with none
                // pending no inbound file is attempted.
                if (lstBuyByIO.Count > 0)
                {
                    Int32 totalPage1 = GetPageNum(lstBuyByIO.Count, pageSize);
                    // Page indexes run from 1 to totalPage1 inclusive, so 12001 pending rows lead
                    // to calls for pages 1, 2 and 3. Each call reads the main records and the
                    // stock adjustments again, not only that page of detail rows.
                    for (Int32 i = 1; i <= totalPage1; i++)
                    {
                        // The builder resets BuildTypeCount to zero on entry, so the check below
                        // sees only what this page's call raised it to. Because the count is
                        // shared static state, the call and the check must stay back to back.
                        buildReturemBuy = GetBuildFileBuy(rptStatus, strFilePath, i, pageSize);
                        // The folder is stamped on the result after the call, so every kept result
                        // carries it, including a failure object returned from a builder's catch.
                        buildReturemBuy.StrFilePath = strFilePath;
                        // A page is kept only when the count was raised; a page whose reads found
                        // nothing to write is dropped. A failed page can still be kept if the
                        // count was raised before the failure.
                        if (BuildTypeCount > 0)
                        {
                            returnList.Add(buildReturemBuy);
                        }
                    }
                }
                #endregion

                #region 出库
                // Outbound detail rows follow the same pattern, counted with the sl alias and the
                // same status and empty-file-name rule.
                List<JXC_Trd_SaleListByIO> lstSaleByIO = GetListByIOSaleList("sl.RptStatus=1 AND (sl.RptFileName IS NULL OR sl.RptFileName = '')", "", 0, 0);
                if (lstSaleByIO.Count > 0)
                {
                    Int32 totalPage2 = GetPageNum(lstSaleByIO.Count, pageSize);
                    // Outbound pages are counted and built exactly like inbound ones: 5001 pending
                    // rows give 5001 % 5000 = 1, so 1 + 1 = 2 calls, for pages 1 and 2.
                    for (Int32 i = 1; i <= totalPage2; i++)
                    {
                        buildReturnSale = GetBuildFileSale(rptStatus, strFilePath, i, pageSize);
                        buildReturnSale.StrFilePath = strFilePath;
                        if (BuildTypeCount > 0)
                        {
                            returnList.Add(buildReturnSale);
                        }
                    }
                }
                #endregion

                #region 库存调拨
                // Stock transfers are built in a single call, with no count query and no paging.
                // The result is still kept only when BuildTypeCount was raised by that call.
                buildReturnTran = GetBuildFileTran(rptStatus, strFilePath);
                buildReturnTran.StrFilePath = strFilePath;
                if (BuildTypeCount > 0)
                {
                    returnList.Add(buildReturnTran);
                }
                #endregion

                #region 商品批次生成
                // The stored last build time decides which batches are counted; an empty setting
                // counts every batch.
                string strBuildFileTime = CommonMethod.getConfig("buildFileTime"); //获取上次生成文件的时间
                DateTime dtMin;
                List<JXC_Good_BatchByIO> lstGoodsBatchByIO = new List<JXC_Good_BatchByIO>();
                if (string.IsNullOrEmpty(strBuildFileTime))
                {
                    lstGoodsBatchByIO = GetListByIOBatch("", "", 0, 0);
                }
                else
                {
                    // If the setting cannot be parsed, the time from CommonService is used
                    // instead, so only batches modified after that moment are counted.
                    if (!DateTime.TryParse(strBuildFileTime, out dtMin))
                    {
                        dtMin = CommonService.GetInstance().GetNow();
                    }
                    // The time is formatted with milliseconds so the strict greater-than
                    // comparison keeps sub-second precision. The text is placed straight into the
                    // filter string.
                    lstGoodsBatchByIO = GetListByIOBatch("LastMdfTime >'" + dtMin.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'", "", 0, 0);
                }

                if (lstGoodsBatchByIO.Count > 0)
                {
                    // Batches use the same paging as the other kinds. The builder receives only
                    // the page index and size, not this time filter, so the filtered count only
                    // sets how many pages are requested.
                    Int32 totalPage = GetPageNum(lstGoodsBatchByIO.Count, pageSize);
                    for (Int32 i = 1; i <= totalPage; i++)
                    {
                        buildReturnBath = GetBuildFileBath(rptStatus, strFilePath, i, pageSize);
                        buildReturnBath.StrFilePath = strFilePath;
                        if (BuildTypeCount > 0)
                        {
                            returnList.Add(buildReturnBath);
                        }
                    }
                }
                #endregion

                return returnList;
            }
            catch (Exception ex)
            {
                // The failure is logged under the JXC.Common.DTransfer source, and an empty list
                // is returned in place of any partial results.
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "文件生成失败！", ex);
                return new List<BuildFileReturnValue>();
            }
        }
        #endregion

        #region GetBuildFileBuy
        /// <summary>
        /// Builds one inbound XML file for one page of detail rows. It resets BuildTypeCount and
        /// fetches the company code and a time stamp for the file name. When rptStatus is 已提交到中间库,
        /// it reads new and changed main records, this page of new and changed detail rows, and the
        /// GJ stock adjustments into the document. A read that reports failure ends the method with
        /// isSuccess false and no file. Otherwise the file is written only when BuildTypeCount
        /// ended above zero.
        /// </summary>
        public static BuildFileReturnValue GetBuildFileBuy(RptStatus rptStatus, string strFilePath, int pageIndex, int pageSize)
        {
            // Any exception below ends up in the catch at the end, including the FormatException
            // raised when the adjustment step returns null. That catch returns a new result with
            // isSuccess false, so the messages and lists gathered so far are not returned.
            try
            {
                // strFileInfo gathers the file-info text from every read and from the adjustment
                // step, and is handed to CreateAndWriteFile along with the document.
                // BuildTypeCount is zeroed right after, so only this call's reads can raise it.
                string strFileInfo = "";
                //每次开始创建文件时初始化
                BuildTypeCount = 0;
                string bl_bm_sn = string.Empty;

                BuildFileReturnValue buildReturem = new BuildFileReturnValue();
                // The document starts with no children. The declaration and root are attached only
                // inside the status branch, so for any other status the document stays empty.
                XmlDocument xmldoc = new XmlDocument();
                XmlElement root = xmldoc.CreateElement("data");
                string strCreateTime;
                try
                {
                    strCreateTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                }
                catch
                {
                    strCreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                string strFileName;
                try
                {
                    // The stamp from CommonService is preferred, with the local clock as the
                    // fallback if that call throws. The name is replaced below once the time ticks
                    // and the company code are known.
                    strFileName = CommonService.GetInstance().GetNow().ToString("yyyyMMddHHmmss");
                }
                catch
                {
                    strFileName = DateTime.Now.ToString("yyyyMMddHHmmss");
                }
                string corpCode = CommonMethod.getCorpCode();

                // Without a company code no file name can be built, so the method stops here with
                // isSuccess false, before anything is read or added to the document.
                if (string.IsNullOrEmpty(corpCode))
                {
                    buildReturem.strReturnInfo += "企业编码为空，未能创建文件\r\n";
                    ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "企业编码为空，未能创建文件");
                    buildReturem.isSuccess = false;
                    return buildReturem;
                }

                // The final name has the form ticks_corpCode.xml. If WebServiceSet.getTimeTicks
                // returns null or empty, the method returns at once, leaving isSuccess untouched
                // and writing nothing.
                string fiteName = WebServiceSet.getTimeTicks();
                if (string.IsNullOrEmpty(fiteName))
                {
                    ErrorHandler.LogErrorBy("生成文件时获取时间戳失败，文件生成失败！");
                    return buildReturem;
                }
                strFileName = fiteName + "_" + corpCode + ".xml";
                buildReturem.StrCorpCode = corpCode;
                // The folder and the file name are joined with no separator added, both here and
                // when they are passed on for writing.
                buildReturem.strReturnInfo += strFilePath + strFileName + "\r\n\r\n";
                buildReturem.strReturnInfo += "开始读取要写入文件的信息\r\n";
                ErrorHandler.LogErrorBy("开始读取要写入文件的信息");

                #region 入库

                // Only the 已提交到中间库 status produces content. Any other status skips every read and
                // the upload record fields, and nothing in this method raises BuildTypeCount after
                // the reset, so no file is written.
                if (rptStatus == RptStatus.已提交到中间库)
                {
                    // The GBK declaration is prepended so it comes before the root. The root gets
                    // version 1.0 and is attached before the reads, which receive both the
                    // document and the root.
                    XmlDeclaration xmldecl = xmldoc.CreateXmlDeclaration("1.0", "GBK", null);
                    xmldoc.PrependChild(xmldecl);
                    XmlAttribute attr = xmldoc.CreateAttribute("version");
                    attr.Value = "1.0";
                    root.Attributes.Append(attr);
                    xmldoc.AppendChild(root);

                    #region 读取新增单子
                    ReadFileReturnValue lstBuyMainByIO = new ReadFileReturnValue();
                    // New main records come first. Each returned object is cast to the inbound
                    // main type and stored under 新增要上传的入库单, so a read returning any other type
                    // throws InvalidCastException.
                    lstBuyMainByIO = readDataForBuyMain(corpCode, ReadType.增加);
                    if (lstBuyMainByIO != null)
                    {
                        strFileInfo += lstBuyMainByIO.strReturnFileInfo;
                        ReadDataType readDateTypeAdd = new ReadDataType();
                        readDateTypeAdd.RptStatus = RptStatus.新增要上传的入库单;
                        for (Int32 i = 0; i < lstBuyMainByIO.LstFileObject.Count; i++)
                        {
                            readDateTypeAdd.LstJXC_Trd_BuyMainByIO.Add((JXC_Trd_BuyMainByIO)lstBuyMainByIO.LstFileObject[i]);
                        }
                        buildReturem.LstReadDataType.Add(readDateTypeAdd);
                        buildReturem.strReturnInfo += lstBuyMainByIO.strReturnInfo;
                        // UploadFileContent grows by each read's content followed by a semicolon,
                        // so reads returning A and then B append A;B; in that order.
                        buildReturem.UploadFileContent = buildReturem.UploadFileContent + lstBuyMainByIO.UploadFileContent + ";";
                        // A failing read stops the build at once. The result keeps what was
                        // gathered so far, gets isSuccess false and the closing message, and no
                        // file is written.
                        if (lstBuyMainByIO.isSuccess == false)
                        {
                            buildReturem.isSuccess = false;
                            buildReturem.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildReturem;
                        }

                        #region 读取更新单子
                        // The changed main records are read only when the new-record read returned
                        // a result, because this block sits inside that null check. Their objects
                        // are tagged 修改要上传的入库单.
                        lstBuyMainByIO = new ReadFileReturnValue();
                        lstBuyMainByIO = readDataForBuyMain(corpCode, ReadType.更新);
                        if (lstBuyMainByIO != null)
                        {
                            strFileInfo += lstBuyMainByIO.strReturnFileInfo;
                            ReadDataType readDateTypeChange = new ReadDataType();
                            readDateTypeChange.RptStatus = RptStatus.修改要上传的入库单;
                            for (Int32 i = 0; i < lstBuyMainByIO.LstFileObject.Count; i++)
                            {
                                readDateTypeChange.LstJXC_Trd_BuyMainByIO.Add((JXC_Trd_BuyMainByIO)lstBuyMainByIO.LstFileObject[i]);
                            }
                            buildReturem.LstReadDataType.Add(readDateTypeChange);
                            buildReturem.strReturnInfo += lstBuyMainByIO.strReturnInfo;
                            buildReturem.UploadFileContent = buildReturem.UploadFileContent + lstBuyMainByIO.UploadFileContent + ";";
                            if (lstBuyMainByIO.isSuccess == false)
                            {
                                buildReturem.isSuccess = false;
                                buildReturem.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                                ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                                return buildReturem;
                            }
                        }
                        #endregion
                    }
                    #endregion

                    #region 读取新增单子明细
                    ReadFileReturnValue lstBuyListByIO = new ReadFileReturnValue();
                    // Detail rows are the paged part: pageIndex and pageSize select the slice, and
                    // the document and root are passed in as well. The rows are tagged
                    // 新增要上传的入库单明细.
                    lstBuyListByIO = readDataForBuyList(corpCode, ReadType.增加, xmldoc, root, pageIndex, pageSize);
                    if (lstBuyListByIO != null)
                    {
                        strFileInfo += lstBuyListByIO.strReturnFileInfo;
                        ReadDataType readDateTypeAdd = new ReadDataType();
                        readDateTypeAdd.RptStatus = RptStatus.新增要上传的入库单明细;
                        for (Int32 i = 0; i < lstBuyListByIO.LstFileObject.Count; i++)
                        {
                            readDateTypeAdd.LstJXC_Trd_BuyListByIO.Add((JXC_Trd_BuyListByIO)lstBuyListByIO.LstFileObject[i]);
                        }
                        buildReturem.LstReadDataType.Add(readDateTypeAdd);
                        buildReturem.strReturnInfo += lstBuyListByIO.strReturnInfo;
                        buildReturem.UploadFileContent = buildReturem.UploadFileContent + lstBuyListByIO.UploadFileContent + ";";
                        if (lstBuyListByIO.isSuccess == false)
                        {
                            buildReturem.isSuccess = false;
                            buildReturem.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildReturem;
                        }
                    }
                    #endregion

                    #region 读取更新单子
                    lstBuyListByIO = new ReadFileReturnValue();
                    // Changed detail rows use the same page index and size, with their objects
                    // tagged 修改要上传的入库单明细.
                    lstBuyListByIO = readDataForBuyList(corpCode, ReadType.更新, xmldoc, root, pageIndex, pageSize);
                    if (lstBuyListByIO != null)
                    {
                        strFileInfo += lstBuyListByIO.strReturnFileInfo;
                        ReadDataType readDateTypeChange = new ReadDataType();
                        readDateTypeChange.RptStatus = RptStatus.修改要上传的入库单明细;
                        for (Int32 i = 0; i < lstBuyListByIO.LstFileObject.Count; i++)
                        {
                            readDateTypeChange.LstJXC_Trd_BuyListByIO.Add((JXC_Trd_BuyListByIO)lstBuyListByIO.LstFileObject[i]);
                        }
                        buildReturem.LstReadDataType.Add(readDateTypeChange);
                        buildReturem.strReturnInfo += lstBuyListByIO.strReturnInfo;
                        buildReturem.UploadFileContent = buildReturem.UploadFileContent + lstBuyListByIO.UploadFileContent + ";";
                        if (lstBuyListByIO.isSuccess == false)
                        {
                            buildReturem.isSuccess = false;
                            buildReturem.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildReturem;
                        }
                    }
                    #endregion

                    #region 调整
                    bl_bm_sn = string.Empty;
                    // The adjustment step takes the current result and returns the one used from
                    // here on, and it passes extra file info back through bl_bm_sn. The GJ prefix
                    // and the 已生成的调整单已通过中间库上传 status are what this inbound builder passes to it.
                    buildReturem = BuildStkAdjFile(buildReturem, out bl_bm_sn, RptStatus.已生成的调整单已通过中间库上传, corpCode, "GJ", xmldoc, root);
                    strFileInfo += bl_bm_sn;
                    // A null result cannot go further. Parsing the text "Exception" as an integer
                    // throws FormatException, which hands control to the catch at the end, and
                    // that catch returns a fresh failed result.
                    if (buildReturem == null)
                    {
                        Convert.ToInt32("Exception");
                    }
                    // The upload record is filled only on this path. It carries the final file
                    // name, DataType 0 for this inbound builder, and the 未处理 treatment status.
                    buildReturem.JXC_Trs_UploadRecord.RptFileName = strFileName;
                    buildReturem.JXC_Trs_UploadRecord.DataType = 0;
                    buildReturem.JXC_Trs_UploadRecord.TreamentStatus = (int)OPTStatus.未处理;

                    #endregion
                }

                #endregion

                // These closing messages are added whenever no read failed, including when the
                // status branch was skipped.
                buildReturem.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                ErrorHandler.LogErrorBy("读取要写入文件的信息结束");

                buildReturem.strReturnInfo += "读取文件成功\r\n";
                ErrorHandler.LogErrorBy("读取文件成功");

                // When BuildTypeCount is above zero, CreateAndWriteFile receives the result, the
                // collected file info, the folder, the name and the document, and its return value
                // replaces this result. Otherwise the result is returned with no file, and
                // BuildFileXML drops it by the same count check.
                if (BuildTypeCount > 0)
                {
                    return CommonMethod.CreateAndWriteFile(buildReturem, strFileInfo, strFilePath, strFileName, xmldoc);
                }
                else
                {
                    return buildReturem;
                }

            }
            catch (Exception ex)
            {
                // The logger gets an extra true argument here, which BuildFileXML's catch does not
                // pass. The new result carries only isSuccess false; BuildFileXML sets StrFilePath
                // on it afterwards.
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "文件生成失败！", ex, true);
                BuildFileReturnValue failedValue = new BuildFileReturnValue();
                failedValue.isSuccess = false;
                return failedValue;
            }
        }
        #endregion

        #region GetBuildFileSale
        /// <summary>
        /// Builds one outbound XML file for one page of detail rows. It follows the same steps as
        /// GetBuildFileBuy, with the outbound reads, the CF adjustment prefix and DataType 2.
        /// </summary>
        public static BuildFileReturnValue GetBuildFileSale(RptStatus rptStatus, string strFilePath, int pageIndex, int pageSize)
        {
            try
            {
                string strFileInfo = "";
                //每次开始创建文件时初始化
                BuildTypeCount = 0;
                string bl_bm_sn = string.Empty;

                BuildFileReturnValue buildReturem = new BuildFileReturnValue();
                XmlDocument xmldoc = new XmlDocument();
                XmlElement root = xmldoc.CreateElement("data");
                string strCreateTime;
                try
                {
                    strCreateTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                }
                catch
                {
                    strCreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                string strFileName;
                try
                {
                    strFileName = CommonService.GetInstance().GetNow().ToString("yyyyMMddHHmmss");
                }
                catch
                {
                    strFileName = DateTime.Now.ToString("yyyyMMddHHmmss");
                }
                string corpCode = CommonMethod.getCorpCode();

                if (string.IsNullOrEmpty(corpCode))
                {
                    buildReturem.strReturnInfo += "企业编码为空，未能创建文件\r\n";
                    ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "企业编码为空，未能创建文件");
                    buildReturem.isSuccess = false;
                    return buildReturem;
                }

                string fiteName = WebServiceSet.getTimeTicks();
                if (string.IsNullOrEmpty(fiteName))
                {
                    ErrorHandler.LogErrorBy("生成文件时获取时间戳失败，文件生成失败！");
                    return buildReturem;
                }
                strFileName = fiteName + "_" + corpCode + ".xml";
                buildReturem.StrCorpCode = corpCode;
                buildReturem.strReturnInfo += strFilePath + strFileName + "\r\n\r\n";
                buildReturem.strReturnInfo += "开始读取要写入文件的信息\r\n";
                ErrorHandler.LogErrorBy("开始读取要写入文件的信息");

                #region 出库

                if (rptStatus == RptStatus.已提交到中间库)
                {
                    XmlDeclaration xmldecl = xmldoc.CreateXmlDeclaration("1.0", "GBK", null);
                    xmldoc.PrependChild(xmldecl);
                    XmlAttribute attr = xmldoc.CreateAttribute("version");
                    attr.Value = "1.0";
                    root.Attributes.Append(attr);
                    xmldoc.AppendChild(root);

                    #region 读取新增单子
                    ReadFileReturnValue lstSaleMainByIO = new ReadFileReturnValue();
                    // The main reads here are used directly with no null check. The changed-record
                    // read runs whether or not the new-record read returned any items.
                    lstSaleMainByIO = readDataForSaleMain(corpCode, ReadType.增加);
                    strFileInfo += lstSaleMainByIO.strReturnFileInfo;
                    ReadDataType readDateTypeAdd = new ReadDataType();
                    readDateTypeAdd.RptStatus = RptStatus.新增要上传的出库单;
                    for (Int32 i = 0; i < lstSaleMainByIO.LstFileObject.Count; i++)
                    {
                        readDateTypeAdd.LstJXC_Trd_SaleMainByIO.Add((JXC_Trd_SaleMainByIO)lstSaleMainByIO.LstFileObject[i]);
                    }
                    buildReturem.LstReadDataType.Add(readDateTypeAdd);
                    buildReturem.strReturnInfo += lstSaleMainByIO.strReturnInfo;
                    buildReturem.UploadFileContent = buildReturem.UploadFileContent + lstSaleMainByIO.UploadFileContent + ";";
                    if (lstSaleMainByIO.isSuccess == false)
                    {
                        buildReturem.isSuccess = false;
                        buildReturem.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return buildReturem;
                    }
                    #endregion

                    #region 读取更新单子
                    lstSaleMainByIO = new ReadFileReturnValue();
                    lstSaleMainByIO = readDataForSaleMain(corpCode, ReadType.更新);
                    strFileInfo += lstSaleMainByIO.strReturnFileInfo;
                    ReadDataType readDateTypeChange = new ReadDataType();
                    readDateTypeChange.RptStatus = RptStatus.修改要上传的出库单;
                    for (Int32 i = 0; i < lstSaleMainByIO.LstFileObject.Count; i++)
                    {
                        readDateTypeChange.LstJXC_Trd_SaleMainByIO.Add((JXC_Trd_SaleMainByIO)lstSaleMainByIO.LstFileObject[i]);
                    }
                    buildReturem.LstReadDataType.Add(readDateTypeChange);
                    buildReturem.strReturnInfo += lstSaleMainByIO.strReturnInfo;
                    buildReturem.UploadFileContent = buildReturem.UploadFileContent + lstSaleMainByIO.UploadFileContent + ";";
                    if (lstSaleMainByIO.isSuccess == false)
                    {
                        buildReturem.isSuccess = false;
                        buildReturem.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                        ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                        return buildReturem;
                    }
                    #endregion

                    #region 读取新增单子明细
                    ReadFileReturnValue lstSaleListByIO = new ReadFileReturnValue();
                    lstSaleListByIO = readDataForSaleList(corpCode, ReadType.增加, xmldoc, root, pageIndex, pageSize);
                    if (lstSaleListByIO != null)
                    {
                        strFileInfo += lstSaleListByIO.strReturnFileInfo;
                        // The ReadDataType variables from the main reads are pointed at new
                        // objects, so the main-record entries already added to LstReadDataType
                        // stay as they were.
                        readDateTypeAdd = new ReadDataType();
                        readDateTypeAdd.RptStatus = RptStatus.新增要上传的出库单明细;
                        for (Int32 i = 0; i < lstSaleListByIO.LstFileObject.Count; i++)
                        {
                            readDateTypeAdd.LstJXC_Trd_SaleListByIO.Add((JXC_Trd_SaleListByIO)lstSaleListByIO.LstFileObject[i]);
                        }
                        buildReturem.LstReadDataType.Add(readDateTypeAdd);
                        buildReturem.strReturnInfo += lstSaleListByIO.strReturnInfo;
                        buildReturem.UploadFileContent = buildReturem.UploadFileContent + lstSaleListByIO.UploadFileContent + ";";
                        if (lstSaleListByIO.isSuccess == false)
                        {
                            buildReturem.isSuccess = false;
                            buildReturem.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildReturem;
                        }
                    }
                    #endregion

                    #region 读取更新单子
                    lstSaleListByIO = new ReadFileReturnValue();
                    lstSaleListByIO = readDataForSaleList(corpCode, ReadType.更新, xmldoc, root, pageIndex, pageSize);
                    if (lstSaleListByIO != null)
                    {
                        strFileInfo += lstSaleListByIO.strReturnFileInfo;
                        readDateTypeChange = new ReadDataType();
                        readDateTypeChange.RptStatus = RptStatus.修改要上传的出库单明细;
                        for (Int32 i = 0; i < lstSaleListByIO.LstFileObject.Count; i++)
                        {
                            readDateTypeChange.LstJXC_Trd_SaleListByIO.Add((JXC_Trd_SaleListByIO)lstSaleListByIO.LstFileObject[i]);
                        }
                        buildReturem.LstReadDataType.Add(readDateTypeChange);
                        buildReturem.strReturnInfo += lstSaleListByIO.strReturnInfo;
                        buildReturem.UploadFileContent = buildReturem.UploadFileContent + lstSaleListByIO.UploadFileContent + ";";
                        if (lstSaleListByIO.isSuccess == false)
                        {
                            buildReturem.isSuccess = false;
                            buildReturem.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildReturem;
                        }
                    }
                    #endregion

                    #region 调整
                    bl_bm_sn = string.Empty;
                    // Outbound adjustments use the CF prefix and the 出库已生成的调整单已通过中间库上传 status. A
                    // null result is turned into a FormatException the same way as in the inbound
                    // builder.
                    buildReturem = BuildStkAdjFile(buildReturem, out bl_bm_sn, RptStatus.出库已生成的调整单已通过中间库上传, corpCode, "CF", xmldoc, root);
                    strFileInfo += bl_bm_sn;
                    if (buildReturem == null)
                    {
                        Convert.ToInt32("Exception");
                    }
                    buildReturem.JXC_Trs_UploadRecord.RptFileName = strFileName;
                    // DataType 2 is what this outbound builder stores in the upload record; the
                    // file name and the treatment status are set as in the inbound builder.
                    buildReturem.JXC_Trs_UploadRecord.DataType = 2;
                    buildReturem.JXC_Trs_UploadRecord.TreamentStatus = (int)OPTStatus.未处理;
                    #endregion
                }

                #endregion

                buildReturem.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                ErrorHandler.LogErrorBy("读取要写入文件的信息结束");

                buildReturem.strReturnInfo += "读取文件成功\r\n";
                ErrorHandler.LogErrorBy("读取文件成功");

                // Same write rule as the inbound builder: a file is written only when
                // BuildTypeCount was raised by this call's reads.
                if (BuildTypeCount > 0)
                {
                    return CommonMethod.CreateAndWriteFile(buildReturem, strFileInfo, strFilePath, strFileName, xmldoc);
                }
                else
                {
                    return buildReturem;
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
        #endregion

        #region GetBuildFileBath
        /// <summary>
        /// Builds one goods-batch XML file for one page. There is no new or changed split and no
        /// adjustment step. A single paged batch read fills the document, its objects are tagged
        /// 商品批次信息上传, and the upload record gets DataType 5.
        /// </summary>
        public static BuildFileReturnValue GetBuildFileBath(RptStatus rptStatus, string strFilePath, int pageIndex, int pageSize)
        {
            try
            {
                string strFileInfo = "";
                //每次开始创建文件时初始化
                BuildTypeCount = 0;
                string bl_bm_sn = string.Empty;

                BuildFileReturnValue buildReturem = new BuildFileReturnValue();
                XmlDocument xmldoc = new XmlDocument();
                XmlElement root = xmldoc.CreateElement("data");
                string strCreateTime;
                try
                {
                    strCreateTime = CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss");
                }
                catch
                {
                    strCreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                string strFileName;
                try
                {
                    strFileName = CommonService.GetInstance().GetNow().ToString("yyyyMMddHHmmss");
                }
                catch
                {
                    strFileName = DateTime.Now.ToString("yyyyMMddHHmmss");
                }
                string corpCode = CommonMethod.getCorpCode();

                if (string.IsNullOrEmpty(corpCode))
                {
                    buildReturem.strReturnInfo += "企业编码为空，未能创建文件\r\n";
                    ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "企业编码为空，未能创建文件");
                    buildReturem.isSuccess = false;
                    return buildReturem;
                }

                string fiteName = WebServiceSet.getTimeTicks();
                if (string.IsNullOrEmpty(fiteName))
                {
                    ErrorHandler.LogErrorBy("生成文件时获取时间戳失败，文件生成失败！");
                    return buildReturem;
                }
                strFileName = fiteName + "_" + corpCode + ".xml";
                buildReturem.StrCorpCode = corpCode;
                buildReturem.strReturnInfo += strFilePath + strFileName + "\r\n\r\n";
                buildReturem.strReturnInfo += "开始读取要写入文件的信息\r\n";
                ErrorHandler.LogErrorBy("开始读取要写入文件的信息");

                #region 批次

                if (rptStatus == RptStatus.已提交到中间库)
                {

                    XmlDeclaration xmldecl = xmldoc.CreateXmlDeclaration("1.0", "GBK", null);
                    xmldoc.PrependChild(xmldecl);
                    XmlAttribute attr = xmldoc.CreateAttribute("version");
                    attr.Value = "1.0";
                    root.Attributes.Append(attr);
                    xmldoc.AppendChild(root);

                    #region 读取商品批次
                    ReadFileReturnValue lstGood_BatchByIO = new ReadFileReturnValue();
                    // The batch read receives only the company code, the document, the root and
                    // the page. It gets no modification time, so the time filter in BuildFileXML
                    // affects only how many pages are requested.
                    lstGood_BatchByIO = readDataForGood_Batch(corpCode, xmldoc, root, pageIndex, pageSize);
                    if (lstGood_BatchByIO != null)
                    {
                        strFileInfo += lstGood_BatchByIO.strReturnFileInfo;
                        ReadDataType readDateGood_BatchChange = new ReadDataType();
                        readDateGood_BatchChange.RptStatus = RptStatus.商品批次信息上传;
                        for (Int32 i = 0; i < lstGood_BatchByIO.LstFileObject.Count; i++)
                        {
                            readDateGood_BatchChange.LstJXC_Good_BatchByIO.Add((JXC_Good_BatchByIO)lstGood_BatchByIO.LstFileObject[i]);
                        }
                        buildReturem.LstReadDataType.Add(readDateGood_BatchChange);
                        buildReturem.strReturnInfo += lstGood_BatchByIO.strReturnInfo;
                        buildReturem.UploadFileContent = buildReturem.UploadFileContent + lstGood_BatchByIO.UploadFileContent + ";";
                        if (lstGood_BatchByIO.isSuccess == false)
                        {
                            buildReturem.isSuccess = false;
                            buildReturem.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                            ErrorHandler.LogErrorBy("读取要写入文件的信息结束");
                            return buildReturem;
                        }
                    }
                    #endregion

                    // These fields are set even when the batch read returned null, because they
                    // sit outside that null check but inside the status branch.
                    buildReturem.JXC_Trs_UploadRecord.RptFileName = strFileName;
                    buildReturem.JXC_Trs_UploadRecord.DataType = 5;
                    buildReturem.JXC_Trs_UploadRecord.TreamentStatus = (int)OPTStatus.未处理;
                }

                #endregion

                buildReturem.strReturnInfo += "读取要写入文件的信息结束\r\n\r\n";
                ErrorHandler.LogErrorBy("读取要写入文件的信息结束");

                buildReturem.strReturnInfo += "读取文件成功\r\n";
                ErrorHandler.LogErrorBy("读取文件成功");

                // As in the other builders, the file is written only when the batch read raised
                // BuildTypeCount. Here strFileInfo holds only the batch read's file info.
                if (BuildTypeCount > 0)
                {
                    return CommonMethod.CreateAndWriteFile(buildReturem, strFileInfo, strFilePath, strFileName, xmldoc);
                }
                else
                {
                    return buildReturem;
                }
            }
            catch (Exception ex)
            {
                // A failure ends in a fresh result with isSuccess false, so the caller sees no
                // messages from reads done before the exception.
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "文件生成失败！", ex, true);
                BuildFileReturnValue failedValue = new BuildFileReturnValue();
                failedValue.isSuccess = false;
                return failedValue;
            }
        }
        #endregion

    }
}
