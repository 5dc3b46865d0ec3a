/*
 * Marks the records that went into an already generated transfer file as reported, keeps track of
 * the upload record rows that describe such files, and parses the server's reply about them.
 * againBuildUpdateData turns each data type's records into one UPDATE with an IN list. It then
 * adds two updates on JXC_Trs_UploadRecord, runs them all as one batch and saves the next build
 * time to config. The other methods read or change JXC_Trs_UploadRecord rows: pending rows have
 * TreamentStatus 0, and a status update moves a row to 1 or 4. getResolutionResult splits the
 * reply text into records of file name, success code and error text. Every SQL string is built by
 * concatenation, and text codes go through EscapeSqlText.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.DTransfer;
using System.Text.RegularExpressions;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.DTransfer
{
    public partial class DTransferService
    {        
        /// <summary>
        /// 重新生成更新（已生成文件）数据
        /// </summary>
        public static UpdateDataReturnValue againBuildUpdateData(BuildFileReturnValue buildFileReturnValue, DateTime buildTime)
        {
            // Statements are added in the order they run: the per-type updates in LstReadDataType
            // order, then the two upload record updates. Nothing reaches the database until the
            // list is complete. An exception while the list is built, for example from a null
            // record list, goes to the caller, because the try block wraps only the execution
            // step.
            List<string> lstStrUpdate = new List<string>();
            // Builds one list of UPDATE statements, and they all run in a single transaction
            // further down. Either every record is marked reported and the upload rows are
            // stamped, or nothing changes.
            UpdateDataReturnValue updateDataReturnValue = new UpdateDataReturnValue();           
            //根据准备数据类型进行分析
            for (int n = 0; n < buildFileReturnValue.LstReadDataType.Count; n++)
            {
                // Each case turns one data type's records into an IN list. Upload types such as 0
                // and 2 set RptStatus and RptBeforeStatus to 2. Return, reverse and return-inward
                // types such as 1 and 3 set both to 5. Types with no case add no statement.
                switch (buildFileReturnValue.LstReadDataType[n].RptStatus)
                {
                    // Main purchase receipts are matched by InStkNo, a text code, so each code is
                    // escaped. The detail cases below match numeric IDs instead. A data type entry
                    // that appears twice in LstReadDataType adds two statements, and both set the
                    // same constant values.
                    case RptStatus.StockInOrderUpload://0采购入库单上传
                        {
                            List<JXC_Trd_BuyMainByIO> lstJXC_Trd_BuyMainByIO = new List<JXC_Trd_BuyMainByIO>();
                            // The loop reads the records in list order, so the IN list keeps that
                            // order. A code listed twice appears twice, and the IN test counts it
                            // as one match.
                            lstJXC_Trd_BuyMainByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_BuyMainByIO;
                            string strInStkNoWhere = "";
                            //拼接InStkNo
                            for (int i = 0; i < lstJXC_Trd_BuyMainByIO.Count; i++)
                            {
                                if (i != (lstJXC_Trd_BuyMainByIO.Count - 1))
                                {
                                    // Codes held as text are quoted with single quotes doubled by
                                    // EscapeSqlText. Two records A and B give 'A','B'. Every
                                    // element except the last gets a trailing comma.
                                    strInStkNoWhere = strInStkNoWhere + "'" + EscapeSqlText(lstJXC_Trd_BuyMainByIO[i].InStkNo.ToString()) + "'" + ",";
                                }
                                else
                                {
                                    strInStkNoWhere = strInStkNoWhere + "'" + EscapeSqlText(lstJXC_Trd_BuyMainByIO[i].InStkNo.ToString()) + "'";
                                }
                            }
                            // An empty record list leaves the string empty, so no statement is
                            // added. Without this check the SQL would read "in ()", which is
                            // invalid and would make the whole transaction fail.
                            if (!string.IsNullOrEmpty(strInStkNoWhere))
                            {
                                //RptStatus=1到RptStatus=2
                                lstStrUpdate.Add("update JXC_Trd_BuyMain set RptStatus = 2,RptBeforeStatus = 2 where InStkNo in (" + strInStkNoWhere + ")");
                            }
                            break;
                        }
                    // Uses the same table and key as the receipt case above, and only the status
                    // value differs. A code that appears under both types ends with the value of
                    // whichever statement runs later in the batch.
                    case RptStatus.GoAndReturnStockInOrderUpload://1采购退货出库单上传
                        {
                            List<JXC_Trd_BuyMainByIO> lstJXC_Trd_BuyMainByIO = new List<JXC_Trd_BuyMainByIO>();
                            lstJXC_Trd_BuyMainByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_BuyMainByIO;
                            string strInStkNoWhere = "";
                            //拼接InStkNo
                            for (int i = 0; i < lstJXC_Trd_BuyMainByIO.Count; i++)
                            {
                                // One record skips this branch, because index 0 is also the last
                                // index, and gives just 'X' with no comma.
                                if (i != (lstJXC_Trd_BuyMainByIO.Count - 1))
                                {
                                    strInStkNoWhere = strInStkNoWhere + "'" + EscapeSqlText(lstJXC_Trd_BuyMainByIO[i].InStkNo.ToString()) + "'" + ",";
                                }
                                else
                                {
                                    strInStkNoWhere = strInStkNoWhere + "'" + EscapeSqlText(lstJXC_Trd_BuyMainByIO[i].InStkNo.ToString()) + "'";
                                }
                            }
                            if (!string.IsNullOrEmpty(strInStkNoWhere))
                            {
                                //RptStatus更新为5
                                lstStrUpdate.Add("update JXC_Trd_BuyMain set RptStatus = 5,RptBeforeStatus = 5 where InStkNo in (" + strInStkNoWhere + ")");
                            }
                            break;
                        }
                    // Purchase receipt detail rows are in JXC_Trd_BuyList and are matched by ID,
                    // so the keys here are row numbers, not order codes.
                    case RptStatus.StockInOrderDetialUpload://2采购入库单明细上传
                        {
                            List<JXC_Trd_BuyListByIO> lstJXC_Trd_BuyListByIO = new List<JXC_Trd_BuyListByIO>();
                            lstJXC_Trd_BuyListByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_BuyListByIO;
                            string strIdWhere = "";
                            //拼接ID
                            for (int i = 0; i < lstJXC_Trd_BuyListByIO.Count; i++)
                            {
                                if (i != (lstJXC_Trd_BuyListByIO.Count - 1))
                                {
                                    // The numeric ID is quoted but not escaped. ID.ToString() adds
                                    // no quote character, so none is needed here.
                                    strIdWhere = strIdWhere + "'" + lstJXC_Trd_BuyListByIO[i].ID.ToString() + "'" + ",";
                                }
                                else
                                {
                                    strIdWhere = strIdWhere + "'" + lstJXC_Trd_BuyListByIO[i].ID.ToString() + "'";
                                }
                            }
                            // An ID of 0 still gives '0' and a statement. Only an empty string is
                            // skipped, so this check catches nothing but an empty record list.
                            if (!string.IsNullOrEmpty(strIdWhere))
                            {
                                //RptStatus=1到RptStatus=2
                                lstStrUpdate.Add("update JXC_Trd_BuyList set RptStatus = 2,RptBeforeStatus = 2 where ID in (" + strIdWhere + ")");
                            }
                            break;
                        }
                    // The return detail rows share JXC_Trd_BuyList with the receipt detail rows
                    // above. Only the status value written is different.
                    case RptStatus.GoAndReturnStockInOrderDetialUpload:  //3采购退货出库单明细上传
                        {
                            List<JXC_Trd_BuyListByIO> lstJXC_Trd_BuyListByIO = new List<JXC_Trd_BuyListByIO>();
                            lstJXC_Trd_BuyListByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_BuyListByIO;
                            string strIdWhere = "";
                            //拼接ID
                            for (int i = 0; i < lstJXC_Trd_BuyListByIO.Count; i++)
                            {
                                if (i != (lstJXC_Trd_BuyListByIO.Count - 1))
                                {
                                    strIdWhere = strIdWhere + "'" + lstJXC_Trd_BuyListByIO[i].ID.ToString() + "'" + ",";
                                }
                                else
                                {
                                    strIdWhere = strIdWhere + "'" + lstJXC_Trd_BuyListByIO[i].ID.ToString() + "'";
                                }
                            }
                            if (!string.IsNullOrEmpty(strIdWhere))
                            {
                                //RptStatus更新为5
                                lstStrUpdate.Add("update JXC_Trd_BuyList set RptStatus = 5,RptBeforeStatus = 5 where ID in (" + strIdWhere + ")");
                            }
                            break;
                        }
                    // Goods return outbound mains are keyed by RtnNo in JXC_Trd_RtnOutMain. This
                    // case writes 2 and the next case writes 5 to the same table.
                    case RptStatus.CommodityReturnStockInOrderUpload:  //5商品退货出库单上传
                        {
                            List<JXC_Trd_RtnOutMainByIO> lstJXC_Trd_RtnOutMainByIO = new List<JXC_Trd_RtnOutMainByIO>();
                            lstJXC_Trd_RtnOutMainByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_RtnOutMainByIO;
                            string strRtnNoWhere = "";
                            //拼接RtnNo
                            for (int i = 0; i < lstJXC_Trd_RtnOutMainByIO.Count; i++)
                            {
                                if (i != (lstJXC_Trd_RtnOutMainByIO.Count - 1))
                                {
                                    strRtnNoWhere = strRtnNoWhere + "'" + EscapeSqlText(lstJXC_Trd_RtnOutMainByIO[i].RtnNo.ToString()) + "'" + ",";
                                }
                                else
                                {
                                    strRtnNoWhere = strRtnNoWhere + "'" + EscapeSqlText(lstJXC_Trd_RtnOutMainByIO[i].RtnNo.ToString()) + "'";
                                }
                            }
                            if (!string.IsNullOrEmpty(strRtnNoWhere))
                            {
                                //RptStatus=1到RptStatus=2
                                lstStrUpdate.Add("update JXC_Trd_RtnOutMain set RptStatus = 2,RptBeforeStatus = 2 where RtnNo in (" + strRtnNoWhere + ")");
                            }
                            break;
                        }
                    case RptStatus.CommodityReturnAndReturnStockInOrderUpload://6商品退货入库单上传
                        {
                            List<JXC_Trd_RtnOutMainByIO> lstJXC_Trd_RtnOutMainByIO = new List<JXC_Trd_RtnOutMainByIO>();
                            lstJXC_Trd_RtnOutMainByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_RtnOutMainByIO;
                            string strRtnNoWhere = "";
                            //拼接RtnNo
                            for (int i = 0; i < lstJXC_Trd_RtnOutMainByIO.Count; i++)
                            {
                                // RtnNo values are escaped like InStkNo, so a code A'1 is written
                                // as 'A''1' inside the IN list.
                                if (i != (lstJXC_Trd_RtnOutMainByIO.Count - 1))
                                {
                                    strRtnNoWhere = strRtnNoWhere + "'" + EscapeSqlText(lstJXC_Trd_RtnOutMainByIO[i].RtnNo.ToString()) + "'" + ",";
                                }
                                else
                                {
                                    strRtnNoWhere = strRtnNoWhere + "'" + EscapeSqlText(lstJXC_Trd_RtnOutMainByIO[i].RtnNo.ToString()) + "'";
                                }
                            }
                            if (!string.IsNullOrEmpty(strRtnNoWhere))
                            {
                                //RptStatus更新为5
                                lstStrUpdate.Add("update JXC_Trd_RtnOutMain set RptStatus = 5,RptBeforeStatus = 5 where RtnNo in (" + strRtnNoWhere + ")");
                            }
                            break;
                        }
                    // The detail rows for the outbound returns above are matched by ID in
                    // JXC_Trd_RtnOutList. The next case writes 5 to the same table.
                    case RptStatus.CommodityReturnStockInOrderDetialUpload://7商品退货出库单明细上传
                        {
                            List<JXC_Trd_RtnOutListByIO> lstJXC_Trd_RtnOutListByIO = new List<JXC_Trd_RtnOutListByIO>();
                            lstJXC_Trd_RtnOutListByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_RtnOutListByIO;
                            string strIdWhere = "";
                            //拼接ID
                            for (int i = 0; i < lstJXC_Trd_RtnOutListByIO.Count; i++)
                            {
                                if (i != (lstJXC_Trd_RtnOutListByIO.Count - 1))
                                {
                                    strIdWhere = strIdWhere + "'" + lstJXC_Trd_RtnOutListByIO[i].ID.ToString() + "'" + ",";
                                }
                                else
                                {
                                    strIdWhere = strIdWhere + "'" + lstJXC_Trd_RtnOutListByIO[i].ID.ToString() + "'";
                                }
                            }
                            if (!string.IsNullOrEmpty(strIdWhere))
                            {
                                //RptStatus=1到RptStatus=2
                                lstStrUpdate.Add("update JXC_Trd_RtnOutList set RptStatus = 2,RptBeforeStatus = 2 where ID in (" + strIdWhere + ")");
                            }
                            break;
                        }
                    case RptStatus.CommodityReturnAndReturnStockInOrderDetialUpload:  //8商品退货入库单明细上传
                        {
                            List<JXC_Trd_RtnOutListByIO> lstJXC_Trd_RtnOutListByIO = new List<JXC_Trd_RtnOutListByIO>();
                            lstJXC_Trd_RtnOutListByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_RtnOutListByIO;
                            string strIdWhere = "";
                            //拼接ID
                            for (int i = 0; i < lstJXC_Trd_RtnOutListByIO.Count; i++)
                            {
                                if (i != (lstJXC_Trd_RtnOutListByIO.Count - 1))
                                {
                                    strIdWhere = strIdWhere + "'" + lstJXC_Trd_RtnOutListByIO[i].ID.ToString() + "'" + ",";
                                }
                                else
                                {
                                    strIdWhere = strIdWhere + "'" + lstJXC_Trd_RtnOutListByIO[i].ID.ToString() + "'";
                                }
                            } if (!string.IsNullOrEmpty(strIdWhere))
                            {
                                //RptStatus更新为5
                                lstStrUpdate.Add("update JXC_Trd_RtnOutList set RptStatus = 5,RptBeforeStatus = 5 where ID in (" + strIdWhere + ")");
                            }
                            break;
                        }
                    // Sales mains in JXC_Trd_SaleMain are keyed by SaleNo, a text code that is
                    // escaped. This case writes 2 and the return case that follows writes 5.
                    case RptStatus.SaleStockInJXCUpload:   //10销售入库单上传（进销存）
                        {
                            List<JXC_Trd_SaleMainByIO> lstJXC_Trd_SaleMainByIO = new List<JXC_Trd_SaleMainByIO>();
                            lstJXC_Trd_SaleMainByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_SaleMainByIO;
                            string strSaleNoWhere = "";
                            //拼接SaleNoWhere
                            for (int i = 0; i < lstJXC_Trd_SaleMainByIO.Count; i++)
                            {
                                if (i != (lstJXC_Trd_SaleMainByIO.Count - 1))
                                {
                                    strSaleNoWhere = strSaleNoWhere + "'" + EscapeSqlText(lstJXC_Trd_SaleMainByIO[i].SaleNo.ToString()) + "'" + ",";
                                }
                                else
                                {
                                    strSaleNoWhere = strSaleNoWhere + "'" + EscapeSqlText(lstJXC_Trd_SaleMainByIO[i].SaleNo.ToString()) + "'";
                                }
                            }
                            // For records with SaleNo S1 and S2 the statement reads: update
                            // JXC_Trd_SaleMain set RptStatus = 2,RptBeforeStatus = 2 where SaleNo
                            // in ('S1','S2').
                            if (!string.IsNullOrEmpty(strSaleNoWhere))
                            {
                                //RptStatus=1到RptStatus=2
                                lstStrUpdate.Add("update JXC_Trd_SaleMain set RptStatus = 2,RptBeforeStatus = 2 where SaleNo in (" + strSaleNoWhere + ")");
                            }
                            break;
                        }
                    case RptStatus.SaleReturnStockInJXCUpload://11销售退货入库单上传（进销存）
                        {
                            List<JXC_Trd_SaleMainByIO> lstJXC_Trd_SaleMainByIO = new List<JXC_Trd_SaleMainByIO>();
                            lstJXC_Trd_SaleMainByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_SaleMainByIO;
                            string strSaleNoWhere = "";
                            //拼接SaleNoWhere
                            for (int i = 0; i < lstJXC_Trd_SaleMainByIO.Count; i++)
                            {
                                if (i != (lstJXC_Trd_SaleMainByIO.Count - 1))
                                {
                                    strSaleNoWhere = strSaleNoWhere + "'" + EscapeSqlText(lstJXC_Trd_SaleMainByIO[i].SaleNo.ToString()) + "'" + ",";
                                }
                                else
                                {
                                    strSaleNoWhere = strSaleNoWhere + "'" + EscapeSqlText(lstJXC_Trd_SaleMainByIO[i].SaleNo.ToString()) + "'";
                                }
                            }
                            if (!string.IsNullOrEmpty(strSaleNoWhere))
                            {
                                //RptStatus更新为5
                                lstStrUpdate.Add("update JXC_Trd_SaleMain set RptStatus = 5,RptBeforeStatus = 5 where SaleNo in (" + strSaleNoWhere + ")");
                            }
                            break;
                        }
                    // Sales detail rows are matched by ID in JXC_Trd_SaleList. The next case
                    // writes 5 to the same rows.
                    case RptStatus.SaleStockInJXCDetialUpload://12销售入库单明细上传（进销存）
                        {
                            List<JXC_Trd_SaleListByIO> lstJXC_Trd_SaleListByIO = new List<JXC_Trd_SaleListByIO>();
                            lstJXC_Trd_SaleListByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_SaleListByIO;
                            string strIdWhere = "";
                            //拼接ID
                            for (int i = 0; i < lstJXC_Trd_SaleListByIO.Count; i++)
                            {
                                if (i != (lstJXC_Trd_SaleListByIO.Count - 1))
                                {
                                    // IDs 7 and 12 give '7','12', the same quoted shape as the
                                    // code cases.
                                    strIdWhere = strIdWhere + "'" + lstJXC_Trd_SaleListByIO[i].ID.ToString() + "'" + ",";
                                }
                                else
                                {
                                    strIdWhere = strIdWhere + "'" + lstJXC_Trd_SaleListByIO[i].ID.ToString() + "'";
                                }
                            }
                            if (!string.IsNullOrEmpty(strIdWhere))
                            {
                                //RptStatus=1到RptStatus=2
                                lstStrUpdate.Add("update JXC_Trd_SaleList set RptStatus = 2,RptBeforeStatus = 2 where ID in (" + strIdWhere + ")");
                            }
                            break;
                        }
                    case RptStatus.SaleReturnStockInJXCDetialUpload://13销售退货入库单明细上传（进销存）
                        {
                            List<JXC_Trd_SaleListByIO> lstJXC_Trd_SaleListByIO = new List<JXC_Trd_SaleListByIO>();
                            lstJXC_Trd_SaleListByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_SaleListByIO;
                            string strIdWhere = "";
                            //拼接ID
                            for (int i = 0; i < lstJXC_Trd_SaleListByIO.Count; i++)
                            {
                                if (i != (lstJXC_Trd_SaleListByIO.Count - 1))
                                {
                                    strIdWhere = strIdWhere + "'" + lstJXC_Trd_SaleListByIO[i].ID.ToString() + "'" + ",";
                                }
                                else
                                {
                                    strIdWhere = strIdWhere + "'" + lstJXC_Trd_SaleListByIO[i].ID.ToString() + "'";
                                }
                            }
                            if (!string.IsNullOrEmpty(strIdWhere))
                            {
                                //RptStatus更新为5
                                lstStrUpdate.Add("update JXC_Trd_SaleList set RptStatus = 5,RptBeforeStatus = 5 where ID in (" + strIdWhere + ")");
                            }
                            break;
                        }
                    // Customer rebate mains in JXC_Trd_RtnInMain are keyed by RtnNo, the same
                    // column name as in JXC_Trd_RtnOutMain. The two tables are updated by separate
                    // cases and never share a statement.
                    case RptStatus.CustomerReturnGoldUpload://15客户返金单上传
                        {
                            List<JXC_Trd_RtnInMainByIO> lstJXC_Trd_RtnInMainByIO = new List<JXC_Trd_RtnInMainByIO>();
                            lstJXC_Trd_RtnInMainByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_RtnInMainByIO;
                            string strRtnNoWhere = "";
                            //拼接RtnNoWhere
                            for (int i = 0; i < lstJXC_Trd_RtnInMainByIO.Count; i++)
                            {
                                if (i != (lstJXC_Trd_RtnInMainByIO.Count - 1))
                                {
                                    strRtnNoWhere = strRtnNoWhere + "'" + EscapeSqlText(lstJXC_Trd_RtnInMainByIO[i].RtnNo.ToString()) + "'" + ",";
                                }
                                else
                                {
                                    strRtnNoWhere = strRtnNoWhere + "'" + EscapeSqlText(lstJXC_Trd_RtnInMainByIO[i].RtnNo.ToString()) + "'";
                                }
                            }
                            if (!string.IsNullOrEmpty(strRtnNoWhere))
                            {
                                //RptStatus=1到RptStatus=2
                                lstStrUpdate.Add("update JXC_Trd_RtnInMain set RptStatus = 2,RptBeforeStatus = 2 where RtnNo in (" + strRtnNoWhere + ")");
                            }
                            break;
                        }
                    // The reverse order case writes 5 to the same RtnInMain table and matches rows
                    // by RtnNo in the same way.
                    case RptStatus.CustomerReturnGoldReverseOrderUpload://16客户返金单冲正单上传
                        {
                            List<JXC_Trd_RtnInMainByIO> lstJXC_Trd_RtnInMainByIO = new List<JXC_Trd_RtnInMainByIO>();
                            lstJXC_Trd_RtnInMainByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_RtnInMainByIO;
                            string strRtnNoWhere = "";
                            //拼接RtnNoWhere
                            for (int i = 0; i < lstJXC_Trd_RtnInMainByIO.Count; i++)
                            {
                                if (i != (lstJXC_Trd_RtnInMainByIO.Count - 1))
                                {
                                    strRtnNoWhere = strRtnNoWhere + "'" + EscapeSqlText(lstJXC_Trd_RtnInMainByIO[i].RtnNo.ToString()) + "'" + ",";
                                }
                                else
                                {
                                    strRtnNoWhere = strRtnNoWhere + "'" + EscapeSqlText(lstJXC_Trd_RtnInMainByIO[i].RtnNo.ToString()) + "'";
                                }
                            }
                            if (!string.IsNullOrEmpty(strRtnNoWhere))
                            {
                                //RptStatus更新为5
                                lstStrUpdate.Add("update JXC_Trd_RtnInMain set RptStatus = 5,RptBeforeStatus = 5 where RtnNo in (" + strRtnNoWhere + ")");
                            }
                            break;
                        }
                    // Rebate detail rows are matched by ID in JXC_Trd_RtnInList. The reverse order
                    // detail case writes 5 to the same table.
                    case RptStatus.CustomerReturnGoldDetialUpload://17客户返金单明细上传
                        {
                            List<JXC_Trd_RtnInListByIO> lstJXC_Trd_RtnInListByIO = new List<JXC_Trd_RtnInListByIO>();
                            lstJXC_Trd_RtnInListByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_RtnInListByIO;
                            string strIdWhere = "";
                            //拼接ID
                            for (int i = 0; i < lstJXC_Trd_RtnInListByIO.Count; i++)
                            {
                                if (i != (lstJXC_Trd_RtnInListByIO.Count - 1))
                                {
                                    strIdWhere = strIdWhere + "'" + lstJXC_Trd_RtnInListByIO[i].ID.ToString() + "'" + ",";
                                }
                                else
                                {
                                    strIdWhere = strIdWhere + "'" + lstJXC_Trd_RtnInListByIO[i].ID.ToString() + "'";
                                }
                            }
                            if (!string.IsNullOrEmpty(strIdWhere))
                            {
                                //RptStatus=1到RptStatus=2
                                lstStrUpdate.Add("update JXC_Trd_RtnInList set RptStatus = 2,RptBeforeStatus = 2 where ID in (" + strIdWhere + ")");
                            }
                            break;
                        }
                    case RptStatus.CustomerReturnGoldReverseOrderDetialUpload://18客户返金单冲正单明细上传
                        {
                            List<JXC_Trd_RtnInListByIO> lstJXC_Trd_RtnInListByIO = new List<JXC_Trd_RtnInListByIO>();
                            lstJXC_Trd_RtnInListByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_RtnInListByIO;
                            string strIdWhere = "";
                            //拼接ID
                            for (int i = 0; i < lstJXC_Trd_RtnInListByIO.Count; i++)
                            {
                                if (i != (lstJXC_Trd_RtnInListByIO.Count - 1))
                                {
                                    strIdWhere = strIdWhere + "'" + lstJXC_Trd_RtnInListByIO[i].ID.ToString() + "'" + ",";
                                }
                                else
                                {
                                    strIdWhere = strIdWhere + "'" + lstJXC_Trd_RtnInListByIO[i].ID.ToString() + "'";
                                }
                            }
                            if (!string.IsNullOrEmpty(strIdWhere))
                            {
                                //RptStatus更新为5
                                lstStrUpdate.Add("update JXC_Trd_RtnInList set RptStatus = 5,RptBeforeStatus = 5 where ID in (" + strIdWhere + ")");
                            }
                            break;
                        }
                    // Loan types 21, 22, 24 and 25 all update JXC_Trd_LOList by ID, including the
                    // main-order types 21 and 22.
                    case RptStatus.LoanOrderUpload://21借出单上传
                        {
                            List<JXC_Trd_LOListByIO> lstJXC_Trd_LOListByIO = new List<JXC_Trd_LOListByIO>();
                            lstJXC_Trd_LOListByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_LOListByIO;
                            string strIDWhere = "";
                            //拼接ID
                            for (int i = 0; i < lstJXC_Trd_LOListByIO.Count; i++)
                            {
                                if (i != (lstJXC_Trd_LOListByIO.Count - 1))
                                {
                                    strIDWhere = strIDWhere + "'" + lstJXC_Trd_LOListByIO[i].ID.ToString() + "'" + ",";
                                }
                                else
                                {
                                    strIDWhere = strIDWhere + "'" + lstJXC_Trd_LOListByIO[i].ID.ToString() + "'";
                                }
                            }
                            // Loan types 21 and 24 give the same kind of statement on the same
                            // table with value 2, and 22 and 25 do the same with value 5. So which
                            // of a pair carries a record does not change the result.
                            if (!string.IsNullOrEmpty(strIDWhere))
                            {
                                //RptStatus=1到RptStatus=2
                                lstStrUpdate.Add("update JXC_Trd_LOList set RptStatus = 2,RptBeforeStatus = 2 where ID in (" + strIDWhere + ")");
                            }
                            break;
                        }
                    case RptStatus.LoanOrderReverseOrderUpload://22借出单冲正单上传
                        {
                            List<JXC_Trd_LOListByIO> lstJXC_Trd_LOListByIO = new List<JXC_Trd_LOListByIO>();
                            lstJXC_Trd_LOListByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_LOListByIO;
                            string strIDWhere = "";
                            //拼接ID
                            for (int i = 0; i < lstJXC_Trd_LOListByIO.Count; i++)
                            {
                                if (i != (lstJXC_Trd_LOListByIO.Count - 1))
                                {
                                    strIDWhere = strIDWhere + "'" + lstJXC_Trd_LOListByIO[i].ID.ToString() + "'" + ",";
                                }
                                else
                                {
                                    strIDWhere = strIDWhere + "'" + lstJXC_Trd_LOListByIO[i].ID.ToString() + "'";
                                }
                            }
                            if (!string.IsNullOrEmpty(strIDWhere))
                            {
                                //RptStatus更新为5
                                lstStrUpdate.Add("update JXC_Trd_LOList set RptStatus = 5,RptBeforeStatus = 5 where ID in (" + strIDWhere + ")");
                            }
                            break;
                        }
                    case RptStatus.LoanOrderDetialUpload://24借出单明细上传
                        {
                            List<JXC_Trd_LOListByIO> lstJXC_Trd_LOListByIO = new List<JXC_Trd_LOListByIO>();
                            lstJXC_Trd_LOListByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_LOListByIO;
                            string strIDWhere = "";
                            //拼接ID
                            for (int i = 0; i < lstJXC_Trd_LOListByIO.Count; i++)
                            {
                                if (i != (lstJXC_Trd_LOListByIO.Count - 1))
                                {
                                    strIDWhere = strIDWhere + "'" + lstJXC_Trd_LOListByIO[i].ID.ToString() + "'" + ",";
                                }
                                else
                                {
                                    strIDWhere = strIDWhere + "'" + lstJXC_Trd_LOListByIO[i].ID.ToString() + "'";
                                }
                            }
                            if (!string.IsNullOrEmpty(strIDWhere))
                            {
                                //RptStatus=1到RptStatus=2
                                lstStrUpdate.Add("update JXC_Trd_LOList set RptStatus = 2,RptBeforeStatus = 2 where ID in (" + strIDWhere + ")");
                            }
                            break;
                        }
                    case RptStatus.LoanOrderReverseOrderDetialUpload://25借出单冲正单明细上传
                        {
                            List<JXC_Trd_LOListByIO> lstJXC_Trd_LOListByIO = new List<JXC_Trd_LOListByIO>();
                            lstJXC_Trd_LOListByIO = buildFileReturnValue.LstReadDataType[n].LstJXC_Trd_LOListByIO;
                            string strIDWhere = "";
                            //拼接ID
                            for (int i = 0; i < lstJXC_Trd_LOListByIO.Count; i++)
                            {
                                if (i != (lstJXC_Trd_LOListByIO.Count - 1))
                                {
                                    strIDWhere = strIDWhere + "'" + lstJXC_Trd_LOListByIO[i].ID.ToString() + "'" + ",";
                                }
                                else
                                {
                                    strIDWhere = strIDWhere + "'" + lstJXC_Trd_LOListByIO[i].ID.ToString() + "'";
                                }
                            }
                            if (!string.IsNullOrEmpty(strIDWhere))
                            {
                                //RptStatus更新为5
                                lstStrUpdate.Add("update JXC_Trd_LOList set RptStatus = 5,RptBeforeStatus = 5 where ID in (" + strIDWhere + ")");
                            }
                            break;
                        }
                }
            }

            // Runs after the per-type updates. Marks the upload row for this rebuilt file as
            // TreamentStatus = 1, stamps it with the current time and the build time, and selects
            // it by its file name with quotes doubled.
            lstStrUpdate.Add("update JXC_Trs_UploadRecord set RptTime ='" + DateTime.Now.ToString()
                + "' ,BeforeBuildTime = '" + buildTime.ToString() +
                "',TreamentStatus = 1,ModifyTime = '" + DateTime.Now.ToString() +
                "' where RptFileName = '" + EscapeSqlText(buildFileReturnValue.StrFileName) + "'");

            //再全表单遍历本次更新时间之前的更新数据表数据，因为本文在此之后汇总数据
            lstStrUpdate.Add("update JXC_Trs_UploadRecord set RptTime ='" + DateTime.Now.ToString()
                + "' ,BeforeBuildTime = '" + buildTime.ToString() +
                "',TreamentStatus = 2,ModifyTime = '" + DateTime.Now.ToString() +
                "' where DataType =5 and (TreamentStatus=3 or TreamentStatus=4) ");
               
            // The config time below is written only after the transaction succeeds. A failed batch
            // therefore leaves the stored build time unchanged, and the same records stay
            // selectable for the next rebuild.
            try
            {
                //执行事物
                DBHelper.ExecuteNonQueryTran(lstStrUpdate);
                //更新时间
                DateTime configTime = buildTime.AddMinutes(-1);
                // Stores one minute before buildTime, so the next build window starts slightly
                // earlier and overlaps this one. For example, buildTime 2:05:00 is saved as
                // 2:04:00. Fields are not zero-padded, so the text looks like "2024-3-7 9:4:0".
                CommonMethod.updateConfig("buildFileTime", configTime.Year.ToString() + "-" + configTime.Month.ToString() + "-" + configTime.Day.ToString() + " " + configTime.Hour.ToString() + ":" + configTime.Minute.ToString() + ":" + configTime.Second.ToString());
                // isSuccess becomes true only when both the batch call and the config write return
                // without throwing. If updateConfig throws, the catch sets false even though the
                // batch call has already returned, and the stored build time stays as it was.
                updateDataReturnValue.isSuccess = true;
                //加入日志信息
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "重新生成更新（已生成文件）数据成功");
            }
            catch (Exception ex)
            {
                //加入日志信息
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "重新生成更新（已生成文件）数据出错", ex);
                // Any failure rolls back the whole batch and only logs it. The caller sees the
                // problem only through isSuccess being false.
                updateDataReturnValue.isSuccess = false;
            }
            // Only isSuccess is set on the returned object. Its other members keep the values the
            // UpdateDataReturnValue constructor gives them.
            return updateDataReturnValue;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal. Null stays null,
        /// and concatenating null adds nothing, giving ''.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // For example, A'B becomes A''B, which reads back as A'B inside quotes. Only the
            // single quote is doubled, so other characters reach the SQL unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// b.	需要上传的文件列表
        /// </summary>
        public static List<JXC_Trs_UploadRecord> getUploadFileList()
        {
            // Reads the pending uploads through GetListUploadRecord. No ORDER BY is passed, so the
            // rows come back in whatever order the database returns them.
            List<JXC_Trs_UploadRecord> lstJXC_Trs_UploadRecord;
            try
            {
            // Selects pending uploads: TreamentStatus 0 with a file name. A failed query is logged
            // and yields an empty list, so callers get an empty list instead of an exception.
            lstJXC_Trs_UploadRecord = GetListUploadRecord(" TreamentStatus = 0 And (RptFileName is not null AND RptFileName!= '') ", "");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "获取上传列表失败！", ex, true);
                lstJXC_Trs_UploadRecord = new List<JXC_Trs_UploadRecord>();
            }
            return lstJXC_Trs_UploadRecord;
        }

        #region JXC_Trs_UploadRecord
        public static List<JXC_Trs_UploadRecord> GetListUploadRecord(string query, string order)
        {
            // Builds the SELECT from the fixed column list, an optional where clause and an
            // optional order by clause. With query "TreamentStatus = 0" and order "RptId", the
            // text ends in from JXC_Trs_UploadRecord  where TreamentStatus = 0 order by RptId. The
            // text is passed to DBHelper.ReaderToList with JXC_Trs_UploadRecord as the item type.
            // This method has no try block, so query errors go to the caller.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select RptId,RptFileName,DataType,RptTime,BeforeBuildTime,TreamentStatus,GroupID,CreatTime,ModifyTime,UploadFileContent  ");
            strSql.Append("  from JXC_Trs_UploadRecord ");
            // The query and order strings are appended as raw SQL. Callers must pass fragments
            // that are already safe. Blank or null values leave out the WHERE or ORDER BY clause.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                // Runs only for non-blank text. The null test in the condition comes first because
                // calling Trim on null would throw.
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Trim removes the trailing space that is left when no clause follows the table name,
            // or when the caller's fragment ends in a space, as the pending list's query does.
            return DBHelper.ReaderToList<JXC_Trs_UploadRecord>(strSql.ToString().Trim());
        }

        /// <summary>
        /// 更新上传记录表的上传状态
        /// </summary>
        /// <param name="strRptId">上传记录id</param>
        /// <returns>更新数据是否成功</returns>
        public static bool UpdateDataUploadRecord(string strRptId)
        {            
            // Always writes status 1 and takes the time from DateTime.Now, where the overload
            // below uses CommonService. RptId is compared as quoted, escaped text, so an id of 12
            // is written as '12'.
            bool isSuccess = false;
            // DateTime.Now is inserted in the current culture's string format, so the database
            // must be able to parse that format.
            string strSQL = "update JXC_Trs_uploadRecord set TreamentStatus = 1,RptTime = '"+DateTime.Now+"' where RptId = '"+EscapeSqlText(strRptId)+"'";
            try
            {
                // The return value of ExecuteNonQuery is taken as the number of rows changed, and
                // only a positive count counts as success.
                int result = DBHelper.ExecuteNonQuery(strSQL);
                // Returns true only when at least one row matched. An unknown RptId updates
                // nothing and returns false without logging anything.
                if (result > 0)
                {
                    isSuccess = true;
                    //加入日志信息                     
                    ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "更新上传记录表数据成功");
                }
            }
            catch (Exception ex)
            {
               
                //加入日志信息  
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "更新上传记录表数据出错，方法名：UpdateDataUploadRecord", ex);
                isSuccess = false;
            } 
            return isSuccess;
        }


        /// <summary>
        /// 更新上传记录表的上传状态
        /// </summary>
        /// <param name="strRptId">上传记录id</param>
        /// <param name="isFileExists">是否生成文件</param>
        /// <returns>更新数据是否成功</returns>
        public static bool UpdateDataUploadRecord(string strRptId,bool isFileExists)
        {            
            // Follows the same flow as the overload above, but the time comes from CommonService
            // with a local fallback and the status written depends on isFileExists. The result
            // rule is the same: true only when at least one row changed.
            bool isSuccess = false;
            DateTime dt;
            try
            {
                // Prefers the time from CommonService. If that call throws, it falls back to the
                // local clock, so the status update still runs.
                dt = CommonService.GetInstance().GetNow();
            }
            catch
            {
                // The exception from GetNow is dropped without logging, and the update then runs
                // with the local time.
                dt = DateTime.Now;
            }
            string strSQL;
            // A generated file sets TreamentStatus to 1. A missing file sets it to 4, which is one
            // of the statuses that the rebuild method resets to 2 for DataType 5 rows.
            if (isFileExists)
            {
                // dt becomes text through DateTime's implicit ToString, so the culture format rule
                // of the overload above also applies here.
                strSQL = "update JXC_Trs_uploadRecord set TreamentStatus = 1,RptTime = '" + dt + "' where RptId = '" + EscapeSqlText(strRptId) + "'";
            }
            else
            {
                strSQL = "update JXC_Trs_uploadRecord set TreamentStatus = 4,RptTime = '" + dt + "' where RptId = '" + EscapeSqlText(strRptId) + "'";
            }
            try
            {
                int result = DBHelper.ExecuteNonQuery(strSQL);
                if (result > 0)
                {
                    isSuccess = true;
                    //加入日志信息                     
                    ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "更新上传记录表数据成功");
                }
            }
            catch (Exception ex)
            {

                //加入日志信息  
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "更新上传记录表数据出错，方法名：UpdateDataUploadRecord", ex);
                isSuccess = false;
            }
            return isSuccess;
        }
      
        /// <summary>
        /// c.	已经上传的文件列表RptFileName is not null OR RptFileName!= ''
        /// </summary>
        public static List<JXC_Trs_UploadRecord> getAlreadyUploadFileList()
        {
            // As in getUploadFileList, a failed query is logged and replaced by an empty list. An
            // empty result can therefore mean either that no rows matched or that an error
            // occurred.
            List<JXC_Trs_UploadRecord> lstJXC_Trs_UploadRecord;
            try
            {
                // Selects every upload that has left state 0, so both reported and failed records
                // are listed.
                lstJXC_Trs_UploadRecord = GetListUploadRecord(" TreamentStatus != 0 And (RptFileName is not null OR RptFileName!= '') ", "");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "获取已上传文件列表失败！", ex, true);
                lstJXC_Trs_UploadRecord = new List<JXC_Trs_UploadRecord>();
            }
            return lstJXC_Trs_UploadRecord;
        }
        
        /// <summary>
        /// 处理返回数据方法
        /// </summary>
        /// <param name="strValue">返回数据字符串</param>
        /// <returns>处理过的返回值List</returns>
        public static List<ResolutionResultReturnValue> getResolutionResult(string strValue)
        {
            // Returns the results in the order they appear in the reply. A null or empty reply
            // returns an empty list without any splitting.
            List<ResolutionResultReturnValue> returnValue = new List<ResolutionResultReturnValue>();
            ResolutionResultReturnValue resolutionResult=new ResolutionResultReturnValue();
            if ( !string.IsNullOrEmpty(strValue))
            {
                // The server's reply is a list of records separated by "；；；". Within each record
                // the fields are separated by "、、、" in the order file name, success code, error
                // text. For example "a、、、1、、、ok；；；b、、、0、、、err" yields two results.
                string[] aStr = System.Text.RegularExpressions.Regex.Split(strValue, "；；；");//根据字符分割元组成员
                // The outer pieces are copied out first because aStr is reused for the inner split
                // below.
                List<string> lstStr = new List<string>();
                foreach (string str in aStr)
                {
                    lstStr.Add(str.ToString());
                }
                // Regex.Split returns the whole string as one piece when the separator does not
                // occur, so a reply with no record separator is handled as one record.
                for (int i = 0; i < lstStr.Count; i++)
                {             
                   // The separator characters have no special meaning in a regular expression, so
                   // this splits on the literal text. A trailing record separator leaves an empty
                   // last piece, which splits into one field and is dropped by the count check
                   // below.
                   aStr = System.Text.RegularExpressions.Regex.Split(lstStr[i], "、、、");//根据字符分割元组成员
                    List<string> lstItem = new List<string>();
                    foreach (string str in aStr)
                    {
                        lstItem.Add(str.ToString());
                    }
                    // Each record needs its own object because the list stores references. Reusing
                    // one object would leave every entry showing the last record's values.
                    resolutionResult = new ResolutionResultReturnValue();
                    // Records with fewer than three fields are skipped. Fields after the third are
                    // ignored.
                    if (!(lstItem.Count < 3))
                    {
                        // Fields are used as they are, without trimming, so spaces around a file
                        // name stay part of StrFileName.
                        resolutionResult.StrFileName = lstItem[0];
                        // A non-numeric success field makes Convert.ToInt32 throw. Nothing here
                        // catches that, so the exception reaches the caller.
                        resolutionResult.IsSuccess = Convert.ToInt32(lstItem[1]);
                        resolutionResult.ErrorInfo = lstItem[2];
                        returnValue.Add(resolutionResult);
                    }
                }
            }
            // Malformed records are dropped without notice, so the list can be shorter than the
            // number of records in the reply.
            return returnValue;
        }
        #endregion
    }
}
