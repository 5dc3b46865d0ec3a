/*
 * Turns the per-file results of a parse into status updates on upload records and document rows,
 * and gathers pending document rows for building upload files. updateDataByResolution sorts each
 * result by its IsSuccess code, builds quoted IN lists of file names with EscapeSqlLiteral, and
 * hands every UPDATE to DBHelper.ExecuteNonQueryTran in a single call. The readDataFor methods
 * each pick rows of one document table by RptStatus and an empty RptFileName. They copy those rows
 * into a new ReadFileReturnValue and pass both the rows and that object to the matching Build
 * method, whose result they return.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using System.Data.SqlClient;

namespace Evsatra.Common.DTransfer
{
    public partial class DTransferService
    {
        #region 根据解析后结果修改数据

        /// <summary>
        /// Returns true only when DBHelper.ExecuteNonQueryTran returns without throwing. Any
        /// exception from that call is logged and becomes false. Results with IsSuccess 0 release
        /// their document rows from the file and mark the upload record with status 2 and their
        /// GroupID. Code 1 sets the upload record to 3 and code 99 sets it to 4. Any other code is
        /// ignored.
        /// </summary>
        public static bool updateDataByResolution(List<ResolutionResultReturnValue> lstResolutionResultReturnValue)
        {
            bool result = false;
            // Every statement is collected here first so that all of them are passed to the
            // database in one call at the end.
            List<string> lstSql = new List<string>();

            // One list of file names per outcome. Each list is later joined into a SQL IN list,
            // and its count decides whether that group's statements are added at all.
            List<string> lstFailedStrFileName = new List<string>();
            List<string> lstSuccessStrFileName = new List<string>();
            List<long> lstGroupId = new List<long>();
            List<string> lstNoExistsStrFileName = new List<string>();
            // A file name that appears in several results is added once per result, so the IN list
            // can hold duplicates. This does not change which rows the UPDATEs match.
            for (int i = 0; i < lstResolutionResultReturnValue.Count; i++)
            {
                if (lstResolutionResultReturnValue[i].IsSuccess == 0)
                {
                    // The conversion runs before the try block. A GroupID that Convert.ToInt64
                    // cannot convert throws out of the method instead of giving false.
                    lstGroupId.Add(Convert.ToInt64(lstResolutionResultReturnValue[i].GroupID));
                    lstFailedStrFileName.Add(lstResolutionResultReturnValue[i].StrFileName);
                }
                else if (lstResolutionResultReturnValue[i].IsSuccess == 1)
                {
                    lstSuccessStrFileName.Add(lstResolutionResultReturnValue[i].StrFileName);
                }
                else if (lstResolutionResultReturnValue[i].IsSuccess == 99)
                {
                    lstNoExistsStrFileName.Add(lstResolutionResultReturnValue[i].StrFileName);
                }
            }

            // The loop builds a comma-separated list of quoted names, with no comma after the last
            // one. For names a and b's it gives 'a','b''s'. An empty list leaves the string empty,
            // which is why each group is guarded by its count before its string is used.
            string strFailedStrFileName = "";
            for (int j = 0; j < lstFailedStrFileName.Count; j++)
            {
                // The last element gets no trailing comma, so the result can sit directly inside
                // "in (...)".
                if (j == lstFailedStrFileName.Count - 1)
                {
                    strFailedStrFileName += "'" + EscapeSqlLiteral(lstFailedStrFileName[j]) + "'";
                }
                else
                {
                    strFailedStrFileName += "'" + EscapeSqlLiteral(lstFailedStrFileName[j]) + "',";
                }
            }

            // Built the same way as the failed list, from results with IsSuccess 1.
            string strSuccessStrFileName = "";
            for (int j = 0; j < lstSuccessStrFileName.Count; j++)
            {
                if (j == lstSuccessStrFileName.Count - 1)
                {
                    strSuccessStrFileName += "'" + EscapeSqlLiteral(lstSuccessStrFileName[j]) + "'";
                }
                else
                {
                    strSuccessStrFileName += "'" + EscapeSqlLiteral(lstSuccessStrFileName[j]) + "',";
                }
            }

            // Built the same way, from results with IsSuccess 99.
            string strNoExistsStrFileName = "";
            for (int j = 0; j < lstNoExistsStrFileName.Count; j++)
            {
                if (j == lstNoExistsStrFileName.Count - 1)
                {
                    strNoExistsStrFileName += "'" + EscapeSqlLiteral(lstNoExistsStrFileName[j]) + "'";
                }
                else
                {
                    strNoExistsStrFileName += "'" + EscapeSqlLiteral(lstNoExistsStrFileName[j]) + "',";
                }
            }

            // This guard keeps "in ()" out of the SQL when nothing failed, because the failed-name
            // string is empty in that case.
            if (lstFailedStrFileName.Count > 0)
            {
                // The loop walks the full result list, not the failed list. Every result whose
                // file name is among the failed names gets its own upload-record update with its
                // own GroupID.
                for (int i = 0; i < lstResolutionResultReturnValue.Count; i++)
                {
                    if (lstFailedStrFileName.Contains(lstResolutionResultReturnValue[i].StrFileName))
                    {
                        // GroupID goes in through string.Format as its plain text with no quotes.
                        // The file name is escaped and then quoted.
                        lstSql.Add(string.Format(" update JXC_Trs_uploadRecord set TreamentStatus = 2 ,GroupID = {0} where RptFileName = '" + EscapeSqlLiteral(lstResolutionResultReturnValue[i].StrFileName) + "'", lstResolutionResultReturnValue[i].GroupID));
                    }
                }
                //采购单主表
                lstSql.Add(" update JXC_Trd_BuyMain set RptStatus = 3,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 2");
                // Each document table gets the same three statements. A row whose RptStatus equals
                // RptBeforeStatus and is 2 moves to 3, and one at 5 moves to 6. A row whose status
                // differs from its before-status keeps its status. All of these rows lose their
                // file name and before-status. For example, status 5 with before-status 5 becomes
                // 6, while status 3 with before-status 2 stays at 3.
                lstSql.Add(" update JXC_Trd_BuyMain set RptStatus = 6,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 5");
                // This third statement runs after the two status moves. By then the rows those two
                // matched already have an empty RptFileName, so it only reaches rows whose status
                // no longer equals the before-status.
                lstSql.Add(" update JXC_Trd_BuyMain set RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus != RptBeforeStatus");

                //采购单子表
                lstSql.Add(" update JXC_Trd_BuyList set RptStatus = 3,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 2");
                lstSql.Add(" update JXC_Trd_BuyList set RptStatus = 6,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 5");
                lstSql.Add(" update JXC_Trd_BuyList set RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus != RptBeforeStatus");

                //零售退货单主表
                lstSql.Add(" update JXC_Trd_RtnOutMain set RptStatus = 3,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 2");
                lstSql.Add(" update JXC_Trd_RtnOutMain set RptStatus = 6,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 5");
                lstSql.Add(" update JXC_Trd_RtnOutMain set RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus != RptBeforeStatus");

                //零售退货单子表
                lstSql.Add(" update JXC_Trd_RtnOutList set RptStatus = 3,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 2");
                lstSql.Add(" update JXC_Trd_RtnOutList set RptStatus = 6,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 5");
                lstSql.Add(" update JXC_Trd_RtnOutList set RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus != RptBeforeStatus");

                //零售单主表
                lstSql.Add(" update JXC_Trd_SaleMain set RptStatus = 3,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 2");
                lstSql.Add(" update JXC_Trd_SaleMain set RptStatus = 6,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 5");
                lstSql.Add(" update JXC_Trd_SaleMain set RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus != RptBeforeStatus");

                //零售单子表
                lstSql.Add(" update JXC_Trd_SaleList set RptStatus = 3,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 2");
                lstSql.Add(" update JXC_Trd_SaleList set RptStatus = 6,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 5");
                lstSql.Add(" update JXC_Trd_SaleList set RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus != RptBeforeStatus");

                //零售退货单主表
                lstSql.Add(" update JXC_Trd_RtnInMain set RptStatus = 3,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 2");
                lstSql.Add(" update JXC_Trd_RtnInMain set RptStatus = 6,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 5");
                lstSql.Add(" update JXC_Trd_RtnInMain set RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus != RptBeforeStatus");

                //零售退货单子表
                lstSql.Add(" update JXC_Trd_RtnInList set RptStatus = 3,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 2");
                lstSql.Add(" update JXC_Trd_RtnInList set RptStatus = 6,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 5");
                lstSql.Add(" update JXC_Trd_RtnInList set RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus != RptBeforeStatus");

                //卡会员业务操作单主表
                lstSql.Add(" update JXC_Trd_LOMain set RptStatus = 3,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 2");
                lstSql.Add(" update JXC_Trd_LOMain set RptStatus = 6,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 5");
                lstSql.Add(" update JXC_Trd_LOMain set RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus != RptBeforeStatus");


                //卡会员业务操作单子表
                lstSql.Add(" update JXC_Trd_LOList set RptStatus = 3,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 2");
                lstSql.Add(" update JXC_Trd_LOList set RptStatus = 6,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 5");
                lstSql.Add(" update JXC_Trd_LOList set RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus != RptBeforeStatus");
 
                //库存调整
                lstSql.Add(" update JXC_Trd_StkAdjust set RptStatus = 3,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 2");
                lstSql.Add(" update JXC_Trd_StkAdjust set RptStatus = 6,RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus = RptBeforeStatus and RptStatus = 5");
                lstSql.Add(" update JXC_Trd_StkAdjust set RptFileName = '',RptBeforeStatus = null where RptFileName in (" + strFailedStrFileName + ") and RptStatus != RptBeforeStatus");

                // These four statements are limited to the failed files, so only main rows of
                // these tables from those files still at RptStatus 5 become 6. The
                // list tables and the other main tables are not touched here.
                lstSql.Add(" update JXC_Trd_BuyMain set RptStatus = 6 where RptFileName in (" + strFailedStrFileName + ") and RptStatus = 5");
                lstSql.Add(" update JXC_Trd_RtnOutMain set RptStatus = 6 where RptFileName in (" + strFailedStrFileName + ") and RptStatus = 5");
                lstSql.Add(" update JXC_Trd_SaleMain set RptStatus = 6 where RptFileName in (" + strFailedStrFileName + ") and RptStatus = 5");
                lstSql.Add(" update JXC_Trd_RtnInMain set RptStatus = 6 where RptFileName in (" + strFailedStrFileName + ") and RptStatus = 5");
            }
            // Successful files only change their upload record. Their document rows keep their
            // file name and status.
            if (lstSuccessStrFileName.Count > 0)
            {
                // Upload records of successfully parsed files get TreamentStatus 3.
                lstSql.Add(" update JXC_Trs_uploadRecord set TreamentStatus = 3 where RptFileName in (" + strSuccessStrFileName + ")");
            }
            // Results coded 99 set their upload records to TreamentStatus 4. As with success, no
            // document rows are touched.
            if (lstNoExistsStrFileName.Count > 0)
            {
                // This IN list is built from results with IsSuccess 99 only.
                lstSql.Add(" update JXC_Trs_uploadRecord set TreamentStatus = 4 where RptFileName in (" + strNoExistsStrFileName + ")");
            }

            try
            {
                // The whole list goes through one call, including an empty list when no result had
                // code 0, 1 or 99.
                DBHelper.ExecuteNonQueryTran(lstSql);
                result = true;
                // Success is logged through the same LogErrorBy call that logs failures, with a
                // null exception.
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "根据解析结果更新数据成功", null, false);
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed here, so callers only ever see false and
                // must check the return value.
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "根据解析结果更新数据出错，方法名：updateDataByResolution", ex, false);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Makes a value safe to place inside a single-quoted SQL literal by doubling each single
        /// quote, so a'b becomes a''b. A null value stays null, and string concatenation then adds
        /// nothing for it.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion





        #region 拼装采购单信息
        /// <summary>
        /// 拼装采购单信息
        /// </summary>
        /// <param name="strCorpCode">企业号</param>
        /// <param name="readType">读取数据类型</param>
        private static ReadFileReturnValue readDataForBuyMain(string strCorpCode, ReadType readType)
        {
            // LstFileObject gets the same row objects that are passed on to BuildBuyMainInfo, so
            // the result lists every row the file is built from.
            ReadFileReturnValue readFileReturnValue = new ReadFileReturnValue();
            List<JXC_Trd_BuyMainByIO> lstJXC_Trd_BuyMain = new List<JXC_Trd_BuyMainByIO>();
            string strCurrDate = CommonMethod.GetCurrDate();
            // Only NEW_CREATE and CANCEL select rows. Any other readType leaves both lists empty
            // and still calls BuildBuyMainInfo.
            if (readType == ReadType.NEW_CREATE)
            {
                // The filter text is passed through as a SQL condition on the bm alias. It takes
                // rows with RptStatus 1 that are not yet tied to any file. Rows that
                // updateDataByResolution released have an empty RptFileName and meet the file-name
                // part of this condition.
                lstJXC_Trd_BuyMain = GetListByIOBuyMain("bm.RptStatus=1"
                                          + " AND (bm.RptFileName IS NULL OR bm.RptFileName = '')"
                                          , "");

                for (int j = 0; j < lstJXC_Trd_BuyMain.Count; j++)
                {
                    readFileReturnValue.LstFileObject.Add(lstJXC_Trd_BuyMain[j]);
                }
            }
            else if (readType == ReadType.CANCEL)
            {
                // The cancel path takes rows at RptStatus 4 that have no file name yet. The second
                // argument is an empty string in both branches.
                lstJXC_Trd_BuyMain = GetListByIOBuyMain("bm.RptStatus=4"
                                          + " AND (bm.RptFileName IS NULL OR bm.RptFileName = '')"
                                                  , "");

                for (int j = 0; j < lstJXC_Trd_BuyMain.Count; j++)
                {
                    readFileReturnValue.LstFileObject.Add(lstJXC_Trd_BuyMain[j]);
                }
            }


            // The result comes from BuildBuyMainInfo, which receives the selected rows, the return
            // object already filled with them, and the read type.
            return BuildBuyMainInfo(lstJXC_Trd_BuyMain, readFileReturnValue, readType);
        }
        #endregion

        #region 拼装采购单信息
        /// <summary>
        /// 拼装采购单信息
        /// </summary>
        /// <param name="strCorpCode">企业号</param>
        /// <param name="readType">读取数据类型</param>
        private static ReadFileReturnValue readDataForBuyList(string strCorpCode, ReadType readType, XmlDocument doc, XmlElement Root, int pageIndex, int pageSize)
        {
            // This reader differs from the main-table reader by its XML target and paging. doc and
            // Root go to BuildBuyListInfo, and pageIndex and pageSize go to the query.
            ReadFileReturnValue readFileReturnValue = new ReadFileReturnValue();
            List<JXC_Trd_BuyListByIO> lstJXC_Trd_BuyList = new List<JXC_Trd_BuyListByIO>();
            List<JXC_Trd_StkAdjustByIO> lstJXC_Trd_StkAdjust = new List<JXC_Trd_StkAdjustByIO>();

            // As in the main-table reader, NEW_CREATE uses RptStatus 1 and CANCEL uses RptStatus
            // 4. Both also require an empty or null RptFileName.
            if (readType == ReadType.NEW_CREATE)
            {
                // The condition uses the bl alias, and pageIndex and pageSize pass straight
                // through to GetListByIOBuyList.
                lstJXC_Trd_BuyList = GetListByIOBuyList("bl.RptStatus=1"
                                          + " AND (bl.RptFileName IS NULL OR bl.RptFileName = '')"
                                          , "",pageIndex,pageSize);

                for (int j = 0; j < lstJXC_Trd_BuyList.Count; j++)
                {
                    readFileReturnValue.LstFileObject.Add(lstJXC_Trd_BuyList[j]);
                }
            }
            else if (readType == ReadType.CANCEL)
            {
                // The cancel query is paged in the same way as the new-create query.
                lstJXC_Trd_BuyList = GetListByIOBuyList("bl.RptStatus=4"
                                          + " AND (bl.RptFileName IS NULL OR bl.RptFileName = '')"
                                                  , "", pageIndex, pageSize);

                for (int j = 0; j < lstJXC_Trd_BuyList.Count; j++)
                {
                    readFileReturnValue.LstFileObject.Add(lstJXC_Trd_BuyList[j]);
                }
            }
            else if (readType == ReadType.EXCESS_STOCK)
            {
                for (int j = 0; j < lstJXC_Trd_StkAdjust.Count; j++)
                {
                    readFileReturnValue.LstFileObject.Add(lstJXC_Trd_StkAdjust);
                }
            }

            // Only the purchase-list rows go to BuildBuyListInfo, along with the caller's XML
            // document and root element.
            return BuildBuyListInfo(lstJXC_Trd_BuyList, readFileReturnValue, readType, doc, Root);
        }
        #endregion

        #region 拼装零售退货单信息
        /// <summary>
        /// 拼装零售退货单信息
        /// </summary>
        /// <param name="strCorpCode">企业号</param>
        /// <param name="readType">读取数据类型</param>
        private static ReadFileReturnValue readDataForRtnOutMain(string strCorpCode, ReadType readType)
        {
            // The same pattern as the purchase main-table reader, for JXC_Trd_RtnOutMain rows
            // under the rom alias.
            ReadFileReturnValue readFileReturnValue = new ReadFileReturnValue();
            List<JXC_Trd_RtnOutMainByIO> lstJXC_Trd_RtnOutMain = new List<JXC_Trd_RtnOutMainByIO>();
            string strCurrDate = CommonMethod.GetCurrDate();

            // Rows with RptStatus 1 and no file name are read on NEW_CREATE. Any read type other
            // than NEW_CREATE or CANCEL gives an empty list to BuildRtnOutMainInfo.
            if (readType == ReadType.NEW_CREATE)
            {
                lstJXC_Trd_RtnOutMain = GetListByIORtnOutMain("rom.RptStatus=1"
                                          + " AND (rom.RptFileName IS NULL OR rom.RptFileName = '')"
                                          , "");

                for (int j = 0; j < lstJXC_Trd_RtnOutMain.Count; j++)
                {
                    readFileReturnValue.LstFileObject.Add(lstJXC_Trd_RtnOutMain[j]);
                }
            }
            else if (readType == ReadType.CANCEL)
            {
                // The trailing space after 4 only adds whitespace before AND in the condition
                // text.
                lstJXC_Trd_RtnOutMain = GetListByIORtnOutMain("rom.RptStatus=4 "
                                          + " AND (rom.RptFileName IS NULL OR rom.RptFileName = '')"
                                                  , "");

                for (int j = 0; j < lstJXC_Trd_RtnOutMain.Count; j++)
                {
                    readFileReturnValue.LstFileObject.Add(lstJXC_Trd_RtnOutMain[j]);
                }
            }


            // BuildRtnOutMainInfo gets the selected rows and the return object already holding
            // them.
            return BuildRtnOutMainInfo(lstJXC_Trd_RtnOutMain, readFileReturnValue, readType);
        }
        #endregion

        #region 拼装零售退货单信息
        /// <summary>
        /// 拼装零售退货单信息
        /// </summary>
        /// <param name="strCorpCode">企业号</param>
        /// <param name="readType">读取数据类型</param>
        private static ReadFileReturnValue readDataForRtnOutList(string strCorpCode, ReadType readType, XmlDocument doc, XmlElement Root)
        {
            // Unlike the purchase and sale list readers, this list reader takes no paging
            // arguments, so GetListByIORtnOutList is called with only the condition and an empty
            // string.
            ReadFileReturnValue readFileReturnValue = new ReadFileReturnValue();
            List<JXC_Trd_RtnOutListByIO> lstJXC_Trd_RtnOutList = new List<JXC_Trd_RtnOutListByIO>();

            // The status choice is the same: 1 for NEW_CREATE and 4 for CANCEL, each limited to
            // rows without a file name, under the rol alias.
            if (readType == ReadType.NEW_CREATE)
            {
                lstJXC_Trd_RtnOutList = GetListByIORtnOutList("rol.RptStatus=1"
                                          + " AND (rol.RptFileName IS NULL OR rol.RptFileName = '')"
                                          , "");

                for (int j = 0; j < lstJXC_Trd_RtnOutList.Count; j++)
                {
                    readFileReturnValue.LstFileObject.Add(lstJXC_Trd_RtnOutList[j]);
                }
            }
            else if (readType == ReadType.CANCEL)
            {
                lstJXC_Trd_RtnOutList = GetListByIORtnOutList("rol.RptStatus=4"
                                          + " AND (rol.RptFileName IS NULL OR rol.RptFileName = '')"
                                                  , "");

                for (int j = 0; j < lstJXC_Trd_RtnOutList.Count; j++)
                {
                    readFileReturnValue.LstFileObject.Add(lstJXC_Trd_RtnOutList[j]);
                }
            }

            // The caller's XML document and root go on to BuildRtnOutListInfo, together with the
            // rows.
            return BuildRtnOutListInfo(lstJXC_Trd_RtnOutList, readFileReturnValue, readType, doc, Root);
        }
        #endregion

        #region 拼装零售单信息
        /// <summary>
        /// 拼装零售单信息
        /// </summary>
        /// <param name="strCorpCode">企业号</param>
        /// <param name="readType">读取数据类型</param>
        private static ReadFileReturnValue readDataForSaleMain(string strCorpCode, ReadType readType)
        {
            // Same selection as the other main-table readers, for JXC_Trd_SaleMain rows.
            ReadFileReturnValue readFileReturnValue = new ReadFileReturnValue();
            List<JXC_Trd_SaleMainByIO> lstJXC_Trd_SaleMain = new List<JXC_Trd_SaleMainByIO>();
            string strCurrDate = CommonMethod.GetCurrDate();
            if (readType == ReadType.NEW_CREATE)
            {
                // This condition names RptStatus and RptFileName without a table alias, unlike the
                // aliased conditions in the purchase and return-out readers.
                lstJXC_Trd_SaleMain = GetListByIOSaleMain("RptStatus=1"
                                          + " AND (RptFileName IS NULL OR RptFileName = '')"
                                          , "");

                for (int j = 0; j < lstJXC_Trd_SaleMain.Count; j++)
                {
                    readFileReturnValue.LstFileObject.Add(lstJXC_Trd_SaleMain[j]);
                }
            }
            else if (readType == ReadType.CANCEL)
            {
                // The cancel branch uses RptStatus 4 with the same unaliased columns.
                lstJXC_Trd_SaleMain = GetListByIOSaleMain("RptStatus=4"
                                          + " AND (RptFileName IS NULL OR RptFileName = '')"
                                                  , "");

                for (int j = 0; j < lstJXC_Trd_SaleMain.Count; j++)
                {
                    readFileReturnValue.LstFileObject.Add(lstJXC_Trd_SaleMain[j]);
                }
            }


            // BuildSaleMainInfo receives the rows, the filled return object and the read type.
            return BuildSaleMainInfo(lstJXC_Trd_SaleMain, readFileReturnValue, readType);
        }
        #endregion

        #region 拼装零售单信息
        /// <summary>
        /// 拼装零售单信息
        /// </summary>
        /// <param name="strCorpCode">企业号</param>
        /// <param name="readType">读取数据类型</param>
        private static ReadFileReturnValue readDataForSaleList(string strCorpCode, ReadType readType, XmlDocument doc, XmlElement Root,int pageIndex,int pageSize)
        {
            // The sale-list reader is paged like the purchase-list reader, and passes doc and Root
            // on to its builder.
            ReadFileReturnValue readFileReturnValue = new ReadFileReturnValue();
            List<JXC_Trd_SaleListByIO> lstJXC_Trd_SaleList = new List<JXC_Trd_SaleListByIO>();
            // NEW_CREATE reads status 1 and CANCEL reads status 4. Any other value sends an empty
            // list to BuildSaleListInfo.
            if (readType == ReadType.NEW_CREATE)
            {
                // The condition is written against the sl alias, and pageIndex and pageSize go to
                // GetListByIOSaleList unchanged.
                lstJXC_Trd_SaleList = GetListByIOSaleList("sl.RptStatus=1"
                                          + " AND (sl.RptFileName IS NULL OR sl.RptFileName = '')"
                                          , "",pageIndex,pageSize);

                for (int j = 0; j < lstJXC_Trd_SaleList.Count; j++)
                {
                    readFileReturnValue.LstFileObject.Add(lstJXC_Trd_SaleList[j]);
                }
            }
            else if (readType == ReadType.CANCEL)
            {
                lstJXC_Trd_SaleList = GetListByIOSaleList("sl.RptStatus=4"
                                          + " AND (sl.RptFileName IS NULL OR sl.RptFileName = '')"
                                                  , "", pageIndex, pageSize);

                for (int j = 0; j < lstJXC_Trd_SaleList.Count; j++)
                {
                    readFileReturnValue.LstFileObject.Add(lstJXC_Trd_SaleList[j]);
                }
            }

            // Only the rows of the current page reach BuildSaleListInfo.
            return BuildSaleListInfo(lstJXC_Trd_SaleList, readFileReturnValue, readType, doc, Root);
        }
        #endregion

        #region 拼装零售退货单信息
        /// <summary>
        /// 拼装零售退货单信息
        /// </summary>
        /// <param name="strCorpCode">企业号</param>
        /// <param name="readType">读取数据类型</param>
        private static ReadFileReturnValue readDataForRtnInMain(string strCorpCode, ReadType readType)
        {
            // The same pattern for JXC_Trd_RtnInMain rows, with unaliased column names in the
            // condition as in the sale main reader.
            ReadFileReturnValue readFileReturnValue = new ReadFileReturnValue();
            List<JXC_Trd_RtnInMainByIO> lstJXC_Trd_RtnInMain = new List<JXC_Trd_RtnInMainByIO>();
            string strCurrDate = CommonMethod.GetCurrDate();

            if (readType == ReadType.NEW_CREATE)
            {
                // Status 1 rows with an empty or null file name are read for NEW_CREATE.
                lstJXC_Trd_RtnInMain = GetListByIORtnInMain("RptStatus=1"
                                          + " AND (RptFileName IS NULL OR RptFileName = '')"
                                          , "");

                for (int j = 0; j < lstJXC_Trd_RtnInMain.Count; j++)
                {
                    readFileReturnValue.LstFileObject.Add(lstJXC_Trd_RtnInMain[j]);
                }
            }
            else if (readType == ReadType.CANCEL)
            {
                lstJXC_Trd_RtnInMain = GetListByIORtnInMain("RptStatus=4"
                                          + " AND (RptFileName IS NULL OR RptFileName = '')"
                                                  , "");

                for (int j = 0; j < lstJXC_Trd_RtnInMain.Count; j++)
                {
                    readFileReturnValue.LstFileObject.Add(lstJXC_Trd_RtnInMain[j]);
                }
            }


            // BuildRtnInMainInfo receives the rows, the filled return object and the read type,
            // and its result is returned unchanged.
            return BuildRtnInMainInfo(lstJXC_Trd_RtnInMain, readFileReturnValue, readType);
        }
        #endregion

        #region 拼装零售退货单信息
        /// <summary>
        /// 拼装零售退货单信息
        /// </summary>
        /// <param name="strCorpCode">企业号</param>
        /// <param name="readType">读取数据类型</param>
        private static ReadFileReturnValue readDataForRtnInList(string strCorpCode, ReadType readType, XmlDocument doc, XmlElement Root)
        {
            // An unpaged list reader like the return-out list reader, selecting JXC_Trd_RtnInList
            // rows under the ril alias.
            ReadFileReturnValue readFileReturnValue = new ReadFileReturnValue();
            List<JXC_Trd_RtnInListByIO> lstJXC_Trd_RtnInList = new List<JXC_Trd_RtnInListByIO>();

            if (readType == ReadType.NEW_CREATE)
            {
                // NEW_CREATE reads status 1 and CANCEL reads status 4, and both exclude rows
                // already tied to a file.
                lstJXC_Trd_RtnInList = GetListByIORtnInList("ril.RptStatus=1"
                                          + " AND (ril.RptFileName IS NULL OR ril.RptFileName = '')"
                                          , "");

                for (int j = 0; j < lstJXC_Trd_RtnInList.Count; j++)
                {
                    readFileReturnValue.LstFileObject.Add(lstJXC_Trd_RtnInList[j]);
                }
            }
            else if (readType == ReadType.CANCEL)
            {
                lstJXC_Trd_RtnInList = GetListByIORtnInList("ril.RptStatus=4"
                                          + " AND (ril.RptFileName IS NULL OR ril.RptFileName = '')"
                                                  , "");

                for (int j = 0; j < lstJXC_Trd_RtnInList.Count; j++)
                {
                    readFileReturnValue.LstFileObject.Add(lstJXC_Trd_RtnInList[j]);
                }
            }

            // The rows and the caller's XML document and root go to BuildRtnInListInfo, whose
            // result is returned.
            return BuildRtnInListInfo(lstJXC_Trd_RtnInList, readFileReturnValue, readType, doc, Root);
        }
        #endregion
    }
}
