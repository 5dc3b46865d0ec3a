/*
 * Gathers pending inventory documents from the database and hands them to the matching builder.
 * Each read method picks a SQL filter from the read mode and document kind, fetches typed records
 * through a GetListByIO* query, and copies each record into the LstFileObject list of a fresh
 * ReadFileReturnValue. It then returns whatever the matching Build*Info method produces from the
 * typed list and that return value. Header readers filter by file name alone, while detail readers
 * also pass on the XML document and root element, and the purchase and sales detail readers pass
 * paging values to their queries. Every string placed inside a filter goes through EscapeSql
 * first, and the stock-adjustment reader also sets the class-level deleteName before building.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.DTransfer
{
    /// <summary>
    /// 单据转换Service
    /// </summary>
    /// <remarks>主要方法用于把内部单据转换成外部XM文件。</remarks>
    public partial class DTransferService
    {
        #region 读取

        #region 读取进销存文件

        #region 装卸货单

        /// <summary>
        /// Selects loading or unloading rows that have not yet been given a report file name.
        /// LoType 0 is used for Loading and LoType 1 for UnLoading. InFile looks for RptStatus 1
        /// and OutFileBack looks for RptStatus 4. If sunYiStatus or readType matches none of these
        /// branches, no query runs and BuildLoListInfo is still called with an empty list. Unlike
        /// the purchase and sales readers, no file name is taken; the filter instead requires
        /// RptFileName to be null or empty.
        /// </summary>
        private static ReadFileReturnValue readDataForLOList(string strCorpCode, ReadType readType, LOStatus sunYiStatus, XmlDocument doc, XmlElement Root)
        {
            ReadFileReturnValue retReadFileReturnValue = new ReadFileReturnValue();
            List<JXC_Trd_LOListByIO> lstJXC_Trd_LOListByIO = new List<JXC_Trd_LOListByIO>();
            string strCurrDate = CommonMethod.GetCurrDate();
            if (sunYiStatus == LOStatus.Loading) //装车
            {
                if (readType == ReadType.InFile) //读进
                {
                    //获取需要导出装车信息
                    lstJXC_Trd_LOListByIO = GetListByIOLoList("ll.RptStatus=1 AND (ll.RptFileName IS NULL OR ll.RptFileName = '') AND LoType = 0", "");
                    // The records are copied one by one, so the typed list stays intact for the
                    // builder while the return value holds the same records as its file objects.
                    for (int i = 0; i < lstJXC_Trd_LOListByIO.Count; i++)
                    {
                        retReadFileReturnValue.LstFileObject.Add(lstJXC_Trd_LOListByIO[i]);
                    }
                }
                else if (readType == ReadType.OutFileBack) //读取并生成回执
                {
                    //获取需要导出装车信息
                    lstJXC_Trd_LOListByIO = GetListByIOLoList("ll.RptStatus=4  AND (ll.RptFileName IS NULL OR ll.RptFileName = '') AND LoType = 0", "");
                    for (int i = 0; i < lstJXC_Trd_LOListByIO.Count; i++)
                    {
                        retReadFileReturnValue.LstFileObject.Add(lstJXC_Trd_LOListByIO[i]);
                    }
                }
            }
            else if (sunYiStatus == LOStatus.UnLoading) //卸货
            {
                // Uses the same two statuses as loading, but with LoType 1 so that only unloading
                // rows are selected.
                if (readType == ReadType.InFile)
                {
                    //获取卸货数据
                    lstJXC_Trd_LOListByIO = GetListByIOLoList("ll.RptStatus=1 AND (ll.RptFileName IS NULL OR ll.RptFileName = '') AND LoType = 1", "");
                    for (int i = 0; i < lstJXC_Trd_LOListByIO.Count; i++)
                    {
                        retReadFileReturnValue.LstFileObject.Add(lstJXC_Trd_LOListByIO[i]);
                    }
                }
                else if (readType == ReadType.OutFileBack)
                {
                    //获取卸货数据
                    lstJXC_Trd_LOListByIO = GetListByIOLoList("ll.RptStatus=4  AND (ll.RptFileName IS NULL OR ll.RptFileName = '') AND LoType = 1", "");
                    for (int i = 0; i < lstJXC_Trd_LOListByIO.Count; i++)
                    {
                        retReadFileReturnValue.LstFileObject.Add(lstJXC_Trd_LOListByIO[i]);
                    }
                }
            }
            // Both the typed list and the return value that already holds its records are handed
            // over, and the builder's result is what this method returns.
            return BuildLoListInfo(lstJXC_Trd_LOListByIO, retReadFileReturnValue, readType, sunYiStatus, doc, Root);
        }

        #endregion 装卸货单

        #region 盘点单、报损单、报溢单

        /// <summary>
        /// Reads stock-take, loss and overflow adjustment rows that have RptStatus 1 and no report
        /// file name, filtered by trdType. The code "PD" is routed to GetListByIOPDStkAdjust and
        /// every other code to GetListByIOStkAdjust, with the same where clause in both cases.
        /// There is no read-mode switch here, so the query always runs.
        /// </summary>
        private static ReadFileReturnValue readDataForStkAdj(string strCorpCode, string trdType, XmlDocument doc, XmlElement Root)
        {
            ReadFileReturnValue retReadFileReturnValue = new ReadFileReturnValue();

            List<JXC_Trd_StkAdjustByIO> lstJXC_Trd_StkAdjustByIO = new List<JXC_Trd_StkAdjustByIO>();

            if (trdType == "PD")
            {
                lstJXC_Trd_StkAdjustByIO = GetListByIOPDStkAdjust(string.Format("bl.trdype='{0}' AND bl.RptStatus=1 AND (bl.RptFileName IS NULL OR bl.RptFileName = '')", EscapeSql(trdType)), "");
            }
            else
            {
                lstJXC_Trd_StkAdjustByIO = GetListByIOStkAdjust(string.Format("bl.trdype='{0}' AND bl.RptStatus=1 AND (bl.RptFileName IS NULL OR bl.RptFileName = '')", EscapeSql(trdType)), "");
            }
            for (int i = 0; i < lstJXC_Trd_StkAdjustByIO.Count; i++)
            {
                retReadFileReturnValue.LstFileObject.Add(lstJXC_Trd_StkAdjustByIO[i]);
            }

            // deleteName is a class-level static member, so it is set from trdType before
            // BuildStkAdjInfo runs. It keeps this value after the call returns until another call
            // assigns it again.
            deleteName = CommonMethod.GetDeleteName(trdType);

            return BuildStkAdjInfo(lstJXC_Trd_StkAdjustByIO, retReadFileReturnValue, doc, Root);
        }

        #endregion 盘点单、报损单、报溢单

        #region 采购单

        /// <summary>
        /// Reads purchase headers tied to one report file. The file name is escaped and matched
        /// exactly, with RptBeforeStatus 2 for InFile and 5 for OutFileBack. For example, an
        /// OutFileBack call with file name "a'b" filters on RptBeforeStatus=5 AND bm.RptFileName =
        /// 'a''b'. Any other readType leaves the list empty. BuildBuyMainInfo receives no XML
        /// document, only the list, the return value and the mode.
        /// </summary>
        private static ReadFileReturnValue readDataForBuyMain(string strCorpCode, ReadType readType, string strFileName)
        {
            ReadFileReturnValue retReadFileReturnValue = new ReadFileReturnValue();
            List<JXC_Trd_BuyMainByIO> lstJXC_Trd_BuyMainByIO = new List<JXC_Trd_BuyMainByIO>();
            string strCurrDate = CommonMethod.GetCurrDate();
            if (readType == ReadType.InFile)
            {
                lstJXC_Trd_BuyMainByIO = GetListByIOBuyMain("bm.RptBeforeStatus=2 AND bm.RptFileName = '" + EscapeSql(strFileName) + "'", "");
                for (int i = 0; i < lstJXC_Trd_BuyMainByIO.Count; i++)
                {
                    retReadFileReturnValue.LstFileObject.Add(
                        lstJXC_Trd_BuyMainByIO[i]);
                }
            }
            else if (readType == ReadType.OutFileBack)
            {
                //获取需要导出采购单
                lstJXC_Trd_BuyMainByIO = GetListByIOBuyMain("bm.RptBeforeStatus=5 AND bm.RptFileName = '" + EscapeSql(strFileName) + "'", "");
                for (int i = 0; i < lstJXC_Trd_BuyMainByIO.Count; i++)
                {
                    retReadFileReturnValue.LstFileObject.Add(
                        lstJXC_Trd_BuyMainByIO[i]);
                }
            }
            return BuildBuyMainInfo(lstJXC_Trd_BuyMainByIO, retReadFileReturnValue, readType);
        }

        /// <summary>
        /// Purchase detail counterpart of readDataForBuyMain, with the same status-per-mode rule on
        /// the bl alias. pageIndex and pageSize are passed unchanged to GetListByIOBuyList, so the
        /// records gathered here are limited to the page that query returns. doc and Root are then
        /// passed on to BuildBuyListInfo.
        /// </summary>
        private static ReadFileReturnValue readDataForBuyList(string strCorpCode, ReadType readType, string strFileName, XmlDocument doc, XmlElement Root, int pageIndex, int pageSize)
        {
            ReadFileReturnValue retReadFileReturnValue = new ReadFileReturnValue();
            List<JXC_Trd_BuyListByIO> lstJXC_Trd_BuyListByIO = new List<JXC_Trd_BuyListByIO>();

            if (readType == ReadType.InFile)
            {
                lstJXC_Trd_BuyListByIO = GetListByIOBuyList("bl.RptBeforeStatus=2 AND bl.RptFileName = '" + EscapeSql(strFileName) + "'", "", pageIndex, pageSize);
                for (int i = 0; i < lstJXC_Trd_BuyListByIO.Count; i++)
                {
                    retReadFileReturnValue.LstFileObject.Add(
                        lstJXC_Trd_BuyListByIO[i]);
                }
            }
            else if (readType == ReadType.OutFileBack)
            {
                lstJXC_Trd_BuyListByIO = GetListByIOBuyList("bl.RptBeforeStatus=5 AND bl.RptFileName = '" + EscapeSql(strFileName) + "'", "", pageIndex, pageSize);
                for (int i = 0; i < lstJXC_Trd_BuyListByIO.Count; i++)
                {
                    retReadFileReturnValue.LstFileObject.Add(
                        lstJXC_Trd_BuyListByIO[i]);
                }
            }
            return BuildBuyListInfo(lstJXC_Trd_BuyListByIO, retReadFileReturnValue, readType, doc, Root);
        }

        #endregion 采购单

        #region 采购退单

        /// <summary>
        /// Reads purchase-return headers with the rom alias, using RptBeforeStatus 2 for InFile and
        /// 5 for OutFileBack and an exact match on the escaped file name. Any other mode produces
        /// an empty list, which is still passed to BuildRtnOutMainInfo.
        /// </summary>
        private static ReadFileReturnValue readDataForRtnOutMain(string strCorpCode, ReadType readType,string strFileName)
        {
            ReadFileReturnValue retReadFileReturnValue = new ReadFileReturnValue();
            List<JXC_Trd_RtnOutMainByIO> lstJXC_Trd_RtnOutMainByIO = new List<JXC_Trd_RtnOutMainByIO>();
            string strCurrDate = CommonMethod.GetCurrDate();
            if (readType == ReadType.InFile) //读进
            {
                //获取需要导出采购退单
                lstJXC_Trd_RtnOutMainByIO = GetListByIORtnOutMain("rom.RptBeforeStatus=2 AND rom.RptFileName = '" + EscapeSql(strFileName) + "'", "");
                for (int i = 0; i < lstJXC_Trd_RtnOutMainByIO.Count; i++)
                {
                    retReadFileReturnValue.LstFileObject.Add(
                        lstJXC_Trd_RtnOutMainByIO[i]);
                }
            }
            else if (readType == ReadType.OutFileBack)
            {
                //获取需要导出采购退单
                lstJXC_Trd_RtnOutMainByIO = GetListByIORtnOutMain("rom.RptBeforeStatus=5 AND rom.RptFileName = '" + EscapeSql(strFileName) + "'", "");
                for (int i = 0; i < lstJXC_Trd_RtnOutMainByIO.Count; i++)
                {
                    retReadFileReturnValue.LstFileObject.Add(
                        lstJXC_Trd_RtnOutMainByIO[i]);
                }
            }
            return BuildRtnOutMainInfo(lstJXC_Trd_RtnOutMainByIO, retReadFileReturnValue, readType);
        }

        /// <summary>
        /// Reads purchase-return details with the rol alias under the same status rule. No paging
        /// values are passed, so every matching row for the file comes from a single query, unlike
        /// the purchase and sales detail readers.
        /// </summary>
        private static ReadFileReturnValue readDataForRtnOutList(string strCorpCode, ReadType readType,string strFileName, XmlDocument doc, XmlElement Root)
        {
            ReadFileReturnValue retReadFileReturnValue = new ReadFileReturnValue();
            List<JXC_Trd_RtnOutListByIO> lstJXC_Trd_RtnOutListByIO = new List<JXC_Trd_RtnOutListByIO>();
            if (readType == ReadType.InFile) //读进
            {
                //获取需要导出采购退单
                lstJXC_Trd_RtnOutListByIO = GetListByIORtnOutList("rol.RptBeforeStatus=2 AND rol.RptFileName = '" + EscapeSql(strFileName) + "'", "");
                for (int i = 0; i < lstJXC_Trd_RtnOutListByIO.Count; i++)
                {
                    retReadFileReturnValue.LstFileObject.Add(
                        lstJXC_Trd_RtnOutListByIO[i]);
                }
            }
            else if (readType == ReadType.OutFileBack)
            {
                //获取需要导出采购退单
                lstJXC_Trd_RtnOutListByIO = GetListByIORtnOutList("rol.RptBeforeStatus=5 AND rol.RptFileName = '" + EscapeSql(strFileName) + "'", "");
                for (int i = 0; i < lstJXC_Trd_RtnOutListByIO.Count; i++)
                {
                    retReadFileReturnValue.LstFileObject.Add(
                        lstJXC_Trd_RtnOutListByIO[i]);
                }
            }
            return BuildRtnOutListInfo(lstJXC_Trd_RtnOutListByIO, retReadFileReturnValue, readType, doc, Root);
        }

        #endregion 采购退单

        #region 销售单

        //SaleMain
        private static ReadFileReturnValue readDataForSaleMain(string strCorpCode, ReadType readType,string strFileName)
        {
            // Reads sales headers for one file. The filter uses the bare column names
            // RptBeforeStatus and RptFileName without a table alias, unlike the purchase readers,
            // with status 2 for InFile and 5 for OutFileBack.
            ReadFileReturnValue retReadFileReturnValue = new ReadFileReturnValue();
            List<JXC_Trd_SaleMainByIO> lstJXC_Trd_SaleMainByIO = new List<JXC_Trd_SaleMainByIO>();
            string strCurrDate = CommonMethod.GetCurrDate();
            if (readType == ReadType.InFile)
            {
                //获取需要导出销售表头
                lstJXC_Trd_SaleMainByIO = GetListByIOSaleMain("RptBeforeStatus=2 AND RptFileName = '" + EscapeSql(strFileName) + "'", "");
                for (int i = 0; i < lstJXC_Trd_SaleMainByIO.Count; i++)
                {
                    retReadFileReturnValue.LstFileObject.Add(
                        lstJXC_Trd_SaleMainByIO[i]);
                }
            }
            else if (readType == ReadType.OutFileBack)
            {
                //获取需要导出销售表头
                lstJXC_Trd_SaleMainByIO = GetListByIOSaleMain("RptBeforeStatus=5 AND RptFileName = '" + EscapeSql(strFileName) + "'", "");
                for (int i = 0; i < lstJXC_Trd_SaleMainByIO.Count; i++)
                {
                    retReadFileReturnValue.LstFileObject.Add(
                        lstJXC_Trd_SaleMainByIO[i]);
                }
            }

            return BuildSaleMainInfo(lstJXC_Trd_SaleMainByIO, retReadFileReturnValue, readType);
        }

        /// <summary>
        /// Reads sales details with the sl alias and pages them like purchase details. pageIndex
        /// and pageSize go straight to GetListByIOSaleList, and doc and Root then go to
        /// BuildSaleListInfo.
        /// </summary>
        private static ReadFileReturnValue readDataForSaleList(string strCorpCode, ReadType readType, string strFileName, XmlDocument doc, XmlElement Root,int pageIndex,int pageSize)
        {
            ReadFileReturnValue retReadFileReturnValue = new ReadFileReturnValue();
            List<JXC_Trd_SaleListByIO> lstJXC_Trd_SaleListByIO = new List<JXC_Trd_SaleListByIO>();
            if (readType == ReadType.InFile)
            {
                //获取需要导出销售明细
                lstJXC_Trd_SaleListByIO = GetListByIOSaleList("sl.RptBeforeStatus=2 AND sl.RptFileName = '" + EscapeSql(strFileName) + "'", "", pageIndex, pageSize);
                for (int i = 0; i < lstJXC_Trd_SaleListByIO.Count; i++)
                {
                    retReadFileReturnValue.LstFileObject.Add(
                        lstJXC_Trd_SaleListByIO[i]);
                }

            }
            else if (readType == ReadType.OutFileBack)
            {
                //获取需要导出销售明细
                lstJXC_Trd_SaleListByIO = GetListByIOSaleList("sl.RptBeforeStatus=5 AND sl.RptFileName = '" + EscapeSql(strFileName) + "'", "", pageIndex, pageSize);
                for (int i = 0; i < lstJXC_Trd_SaleListByIO.Count; i++)
                {
                    retReadFileReturnValue.LstFileObject.Add(
                        lstJXC_Trd_SaleListByIO[i]);
                }
            }
            return BuildSaleListInfo(lstJXC_Trd_SaleListByIO, retReadFileReturnValue, readType, doc, Root);
        }

        #endregion 销售单

        #region 销售退单

        //RtnInMain
        private static ReadFileReturnValue readDataForRtnInMain(string strCorpCode,ReadType readType,string strFileName)
        {
            // Reads sales-return headers, also filtered by unaliased column names, with status 2
            // for InFile and 5 for OutFileBack. Any other mode leaves the list empty before
            // BuildRtnInMainInfo is called.
            ReadFileReturnValue retReadFileReturnValue = new ReadFileReturnValue();
            List<JXC_Trd_RtnInMainByIO> lstJXC_Trd_RtnInMainByIO = new List<JXC_Trd_RtnInMainByIO>();
            string strCurrDate = CommonMethod.GetCurrDate();
            if (readType == ReadType.InFile)
            {
                //获取需要导出销售退单
                lstJXC_Trd_RtnInMainByIO = GetListByIORtnInMain("RptBeforeStatus=2 AND RptFileName = '" + EscapeSql(strFileName) + "'", "");
                for (int i = 0; i < lstJXC_Trd_RtnInMainByIO.Count; i++)
                {
                    retReadFileReturnValue.LstFileObject.Add(
                        lstJXC_Trd_RtnInMainByIO[i]);
                }
            }
            else if (readType == ReadType.OutFileBack)
            {
                //获取需要导出销售退单
                lstJXC_Trd_RtnInMainByIO = GetListByIORtnInMain("RptBeforeStatus=5 AND RptFileName = '" + EscapeSql(strFileName) + "'", "");
                for (int i = 0; i < lstJXC_Trd_RtnInMainByIO.Count; i++)
                {
                    retReadFileReturnValue.LstFileObject.Add(
                        lstJXC_Trd_RtnInMainByIO[i]);
                }
            }
            return BuildRtnInMainInfo(lstJXC_Trd_RtnInMainByIO, retReadFileReturnValue, readType);
        }

        //RtnInList
        private static ReadFileReturnValue readDataForRtnInList(string strCorpCode, ReadType readType, string strFileName, XmlDocument doc, XmlElement Root)
        {
            // Reads sales-return details with the ril alias and no paging. The same 2/5 status
            // rule selects the rows, and the builder receives doc and Root.
            ReadFileReturnValue retReadFileReturnValue = new ReadFileReturnValue();
            List<JXC_Trd_RtnInListByIO> lstJXC_Trd_RtnInListByIO = new List<JXC_Trd_RtnInListByIO>();
            if (readType == ReadType.InFile)
            {
                //获取需要导出销售退单
                lstJXC_Trd_RtnInListByIO = GetListByIORtnInList("ril.RptBeforeStatus=2 AND ril.RptFileName = '" + EscapeSql(strFileName) + "'", "");
                for (int i = 0; i < lstJXC_Trd_RtnInListByIO.Count; i++)
                {
                    retReadFileReturnValue.LstFileObject.Add(
                        lstJXC_Trd_RtnInListByIO[i]);
                }
            }
            else if (readType == ReadType.OutFileBack)
            {
                //获取需要导出销售退单
                lstJXC_Trd_RtnInListByIO = GetListByIORtnInList("ril.RptBeforeStatus=5 AND ril.RptFileName = '" + EscapeSql(strFileName) + "'", "");
                for (int i = 0; i < lstJXC_Trd_RtnInListByIO.Count; i++)
                {
                    retReadFileReturnValue.LstFileObject.Add(
                        lstJXC_Trd_RtnInListByIO[i]);
                }
            }
            return BuildRtnInListInfo(lstJXC_Trd_RtnInListByIO, retReadFileReturnValue, readType, doc, Root);
        }

        #endregion 销售退单

        #endregion 读取进销存文件

        #endregion 读取

        //SQL字符串字面量转义
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so that the value can sit inside a quoted SQL literal; for
            // example, "ab'c" becomes "ab''c" and other characters pass through unchanged. A null
            // becomes an empty string, so a null file name yields RptFileName = '' in the filter
            // instead of a null reference exception.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
