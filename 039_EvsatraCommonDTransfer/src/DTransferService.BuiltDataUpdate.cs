/*
 * Turns the records that went into a generated report file into SQL that marks those records in
 * the database, then runs that SQL as one batch. UpdateData walks each entry of the build result.
 * Depending on the entry's RptStatus it collects the key values into a quoted IN list and adds an
 * UPDATE that sets RptStatus, RptBeforeStatus and RptFileName. The stock-adjust cases hand off to
 * UpDateStkAdjData. EscapeSql is used on every value pasted into the SQL text. After the batch
 * runs, the stored buildFileTime setting moves forward. getAgainBuildFileList reads upload records
 * for a separate rebuild pass.
 */
namespace Evsatra.Common.DTransfer
{
    using System;
    using System.Collections.Generic;
    using Evsatra.Base.DBUtility;
    using Evsatra.Base.Utility;
    using Evsatra.Busi.Entity;
    using Evsatra.Common.SysCommon;

    public partial class DTransferService
    {
        /// <summary>
        /// Returns an UpdateDataReturnValue whose isSuccess is true only if the batch and the
        /// config write both finish without an exception. Statements are added in the same order as
        /// LstReadDataType, and the upload-record insert comes last. An entry whose RptStatus
        /// matches no case adds nothing. A null LstReadDataType, or a null list inside a matching
        /// entry, throws before the try block is reached.
        /// </summary>
        public static UpdateDataReturnValue UpdateData(BuildFileReturnValue buildFileReturnValue, DateTime buildTime)
        {
            // Set once any entry produces an UPDATE, or once a GoodBatch entry has rows. It alone
            // decides whether the JXC_Trs_UploadRecord row is inserted.
            bool flag = false;
            // Gathers every statement from every entry so they can all be passed to
            // ExecuteNonQueryTran in one call.
            List<string> list = new List<string>();
            string strSql = string.Empty;
            // isSuccess keeps its default until the try block sets it.
            UpdateDataReturnValue value2 = new UpdateDataReturnValue();
            // str, str2 and str3 are shared by all cases. Each case resets them to "" before use,
            // so one entry's keys never carry over into the next.
            for (int i = 0; i < buildFileReturnValue.LstReadDataType.Count; i++)
            {
                string str2;
                string str;
                string str3;
                List<JXC_Trd_BuyMainByIO> list2;
                // Cases without the IO suffix write status 2. The matching IO cases write status 5
                // to the same table and key column.
                switch (buildFileReturnValue.LstReadDataType[i].RptStatus)
                {
                    // Purchase main records are keyed by InStkNo.
                    case RptStatus.ImportExport:
                        list2 = new List<JXC_Trd_BuyMainByIO>();
                        list2 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_BuyMainByIO;
                        str = "";
                        // Every key is quoted, and a comma follows each key but the last. For
                        // example, keys A1 and B'2 give 'A1','B''2', which fits straight into the
                        // IN (...) clause.
                        for (int k = 0; k < list2.Count; k++)
                        {
                            if (k == (list2.Count - 1))
                            {
                                str = str + "'" + EscapeSql(list2[k].InStkNo.ToString()) + "'";
                            }
                            else
                            {
                                str = str + "'" + EscapeSql(list2[k].InStkNo.ToString()) + "',";
                            }
                        }
                        // An empty source list leaves str empty. Skipping here avoids emitting "in
                        // ()", which is not valid SQL, and leaves flag as it was.
                        if (string.IsNullOrEmpty(str))
                        {
                            break;
                        }
                        // flag is set only after a non-empty key list is confirmed.
                        flag = true;
                        // StrFileName is escaped as well, because it is also pasted inside a
                        // quoted literal.
                        list.Add("update JXC_Trd_BuyMain set RptStatus = 2,RptBeforeStatus = 2,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where InStkNo in (" + str + ")");
                        break;

                    // Uses the same purchase-main list and InStkNo keys as ImportExport, but
                    // writes status 5.
                    case RptStatus.ImportExportIO:
                        list2 = new List<JXC_Trd_BuyMainByIO>();
                        list2 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_BuyMainByIO;
                        str = "";
                        for (int m = 0; m < list2.Count; m++)
                        {
                            if (m == (list2.Count - 1))
                            {
                                str = str + "'" + EscapeSql(list2[m].InStkNo.ToString()) + "'";
                            }
                            else
                            {
                                str = str + "'" + EscapeSql(list2[m].InStkNo.ToString()) + "',";
                            }
                        }
                        if (string.IsNullOrEmpty(str))
                        {
                            break;
                        }
                        flag = true;
                        list.Add("update JXC_Trd_BuyMain set RptStatus = 5,RptBeforeStatus = 5,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where InStkNo in (" + str + ")");
                        break;

                    // Purchase line records are keyed by the ID column of JXC_Trd_BuyList, not by
                    // the document number.
                    case RptStatus.ImportExportList:
                    {
                        List<JXC_Trd_BuyListByIO> list3 = new List<JXC_Trd_BuyListByIO>();
                        list3 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_BuyListByIO;
                        str3 = "";
                        for (int n = 0; n < list3.Count; n++)
                        {
                            if (n == (list3.Count - 1))
                            {
                                str3 = str3 + "'" + EscapeSql(list3[n].ID.ToString()) + "'";
                            }
                            else
                            {
                                str3 = str3 + "'" + EscapeSql(list3[n].ID.ToString()) + "',";
                            }
                        }
                        if (string.IsNullOrEmpty(str3))
                        {
                            break;
                        }
                        flag = true;
                        list.Add("update JXC_Trd_BuyList set RptStatus = 2,RptBeforeStatus = 2,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where ID in (" + str3 + ")");
                        break;
                    }
                    // Seven different adjust statuses all share one path. Each of them writes
                    // status 2 to JXC_Trd_StkAdjust, whichever case matched.
                    case RptStatus.ImportExportAdjust:
                    case RptStatus.ImportReturnAdjust:
                    case RptStatus.SaleIOAdjust:
                    case RptStatus.RtnInIOAdjust:
                    case RptStatus.LoAdjust:
                    case RptStatus.SaleIOAdjust_List:
                    case RptStatus.SaleIOAdjust_AfterSale:
                        // strSql is cleared so that a statement from an earlier adjust entry
                        // cannot be added a second time.
                        strSql = string.Empty;
                        // The helper returns true exactly when it has produced a statement, so
                        // flag follows the same rule as the other cases.
                        if (UpDateStkAdjData(buildFileReturnValue, i, out strSql))
                        {
                            flag = true;
                        }
                        // An empty adjust list makes the helper leave strSql empty, so nothing is
                        // added.
                        if (!string.IsNullOrEmpty(strSql))
                        {
                            list.Add(strSql);
                        }
                        break;

                    // The IO version of ImportExportList: the same JXC_Trd_BuyList ID keys, with
                    // status 5.
                    case RptStatus.ImportExportListIO:
                    {
                        List<JXC_Trd_BuyListByIO> list5 = new List<JXC_Trd_BuyListByIO>();
                        list5 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_BuyListByIO;
                        str3 = "";
                        for (int num5 = 0; num5 < list5.Count; num5++)
                        {
                            if (num5 == (list5.Count - 1))
                            {
                                str3 = str3 + "'" + EscapeSql(list5[num5].ID.ToString()) + "'";
                            }
                            else
                            {
                                str3 = str3 + "'" + EscapeSql(list5[num5].ID.ToString()) + "',";
                            }
                        }
                        if (string.IsNullOrEmpty(str3))
                        {
                            break;
                        }
                        flag = true;
                        list.Add("update JXC_Trd_BuyList set RptStatus = 5,RptBeforeStatus = 5,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where ID in (" + str3 + ")");
                        break;
                    }
                    // Purchase-return main records are keyed by RtnNo in JXC_Trd_RtnOutMain.
                    case RptStatus.ImportReturn:
                    {
                        List<JXC_Trd_RtnOutMainByIO> list6 = new List<JXC_Trd_RtnOutMainByIO>();
                        list6 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_RtnOutMainByIO;
                        str3 = "";
                        for (int num6 = 0; num6 < list6.Count; num6++)
                        {
                            if (num6 == (list6.Count - 1))
                            {
                                str3 = str3 + "'" + EscapeSql(list6[num6].RtnNo.ToString()) + "'";
                            }
                            else
                            {
                                str3 = str3 + "'" + EscapeSql(list6[num6].RtnNo.ToString()) + "',";
                            }
                        }
                        if (string.IsNullOrEmpty(str3))
                        {
                            break;
                        }
                        flag = true;
                        list.Add("update JXC_Trd_RtnOutMain set RptStatus = 2,RptBeforeStatus = 2,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where RtnNo in (" + str3 + ")");
                        break;
                    }
                    // The IO version of ImportReturn: the same RtnNo keys, with status 5.
                    case RptStatus.ImportReturnIO:
                    {
                        List<JXC_Trd_RtnOutMainByIO> list7 = new List<JXC_Trd_RtnOutMainByIO>();
                        list7 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_RtnOutMainByIO;
                        str3 = "";
                        for (int num7 = 0; num7 < list7.Count; num7++)
                        {
                            if (num7 == (list7.Count - 1))
                            {
                                str3 = str3 + "'" + EscapeSql(list7[num7].RtnNo.ToString()) + "'";
                            }
                            else
                            {
                                str3 = str3 + "'" + EscapeSql(list7[num7].RtnNo.ToString()) + "',";
                            }
                        }
                        if (string.IsNullOrEmpty(str3))
                        {
                            break;
                        }
                        flag = true;
                        list.Add("update JXC_Trd_RtnOutMain set RptStatus = 5,RptBeforeStatus = 5,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where RtnNo in (" + str3 + ")");
                        break;
                    }
                    // Purchase-return line records are keyed by ID in JXC_Trd_RtnOutList.
                    case RptStatus.ImportReturnList:
                    {
                        List<JXC_Trd_RtnOutListByIO> list8 = new List<JXC_Trd_RtnOutListByIO>();
                        list8 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_RtnOutListByIO;
                        str3 = "";
                        for (int num8 = 0; num8 < list8.Count; num8++)
                        {
                            if (num8 == (list8.Count - 1))
                            {
                                str3 = str3 + "'" + EscapeSql(list8[num8].ID.ToString()) + "'";
                            }
                            else
                            {
                                str3 = str3 + "'" + EscapeSql(list8[num8].ID.ToString()) + "',";
                            }
                        }
                        if (string.IsNullOrEmpty(str3))
                        {
                            break;
                        }
                        flag = true;
                        list.Add("update JXC_Trd_RtnOutList set RptStatus = 2,RptBeforeStatus = 2,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where ID in (" + str3 + ")");
                        break;
                    }
                    // The IO version of ImportReturnList: the same ID keys, with status 5.
                    case RptStatus.ImportReturnListIO:
                    {
                        List<JXC_Trd_RtnOutListByIO> list9 = new List<JXC_Trd_RtnOutListByIO>();
                        list9 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_RtnOutListByIO;
                        str3 = "";
                        for (int num9 = 0; num9 < list9.Count; num9++)
                        {
                            if (num9 == (list9.Count - 1))
                            {
                                str3 = str3 + "'" + EscapeSql(list9[num9].ID.ToString()) + "'";
                            }
                            else
                            {
                                str3 = str3 + "'" + EscapeSql(list9[num9].ID.ToString()) + "',";
                            }
                        }
                        if (string.IsNullOrEmpty(str3))
                        {
                            break;
                        }
                        flag = true;
                        list.Add("update JXC_Trd_RtnOutList set RptStatus = 5,RptBeforeStatus = 5,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where ID in (" + str3 + ")");
                        break;
                    }
                    // Sale main records are keyed by SaleNo in JXC_Trd_SaleMain.
                    case RptStatus.Sale:
                    {
                        List<JXC_Trd_SaleMainByIO> list10 = new List<JXC_Trd_SaleMainByIO>();
                        list10 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_SaleMainByIO;
                        str3 = "";
                        for (int num10 = 0; num10 < list10.Count; num10++)
                        {
                            if (num10 == (list10.Count - 1))
                            {
                                str3 = str3 + "'" + EscapeSql(list10[num10].SaleNo.ToString()) + "'";
                            }
                            else
                            {
                                str3 = str3 + "'" + EscapeSql(list10[num10].SaleNo.ToString()) + "',";
                            }
                        }
                        if (string.IsNullOrEmpty(str3))
                        {
                            break;
                        }
                        flag = true;
                        list.Add("update JXC_Trd_SaleMain set RptStatus = 2,RptBeforeStatus = 2,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where SaleNo in (" + str3 + ")");
                        break;
                    }
                    // The IO version of Sale: the same SaleNo keys, with status 5.
                    case RptStatus.SaleIO:
                    {
                        List<JXC_Trd_SaleMainByIO> list11 = new List<JXC_Trd_SaleMainByIO>();
                        list11 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_SaleMainByIO;
                        str3 = "";
                        for (int num11 = 0; num11 < list11.Count; num11++)
                        {
                            if (num11 == (list11.Count - 1))
                            {
                                str3 = str3 + "'" + EscapeSql(list11[num11].SaleNo.ToString()) + "'";
                            }
                            else
                            {
                                str3 = str3 + "'" + EscapeSql(list11[num11].SaleNo.ToString()) + "',";
                            }
                        }
                        if (string.IsNullOrEmpty(str3))
                        {
                            break;
                        }
                        flag = true;
                        list.Add("update JXC_Trd_SaleMain set RptStatus = 5,RptBeforeStatus = 5,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where SaleNo in (" + str3 + ")");
                        break;
                    }
                    // Sale line records are keyed by ID in JXC_Trd_SaleList.
                    case RptStatus.SaleList:
                    {
                        List<JXC_Trd_SaleListByIO> list12 = new List<JXC_Trd_SaleListByIO>();
                        list12 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_SaleListByIO;
                        str3 = "";
                        for (int num12 = 0; num12 < list12.Count; num12++)
                        {
                            if (num12 == (list12.Count - 1))
                            {
                                str3 = str3 + "'" + EscapeSql(list12[num12].ID.ToString()) + "'";
                            }
                            else
                            {
                                str3 = str3 + "'" + EscapeSql(list12[num12].ID.ToString()) + "',";
                            }
                        }
                        if (string.IsNullOrEmpty(str3))
                        {
                            break;
                        }
                        flag = true;
                        list.Add("update JXC_Trd_SaleList set RptStatus = 2,RptBeforeStatus = 2,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where ID in (" + str3 + ")");
                        break;
                    }
                    // The IO version of SaleList: the same ID keys, with status 5.
                    case RptStatus.SaleListIO:
                    {
                        List<JXC_Trd_SaleListByIO> list13 = new List<JXC_Trd_SaleListByIO>();
                        list13 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_SaleListByIO;
                        str3 = "";
                        for (int num13 = 0; num13 < list13.Count; num13++)
                        {
                            if (num13 == (list13.Count - 1))
                            {
                                str3 = str3 + "'" + EscapeSql(list13[num13].ID.ToString()) + "'";
                            }
                            else
                            {
                                str3 = str3 + "'" + EscapeSql(list13[num13].ID.ToString()) + "',";
                            }
                        }
                        if (string.IsNullOrEmpty(str3))
                        {
                            break;
                        }
                        flag = true;
                        list.Add("update JXC_Trd_SaleList set RptStatus = 5,RptBeforeStatus = 5,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where ID in (" + str3 + ")");
                        break;
                    }
                    // Return-in main records are keyed by RtnNo in JXC_Trd_RtnInMain.
                    case RptStatus.RtnIn:
                    {
                        List<JXC_Trd_RtnInMainByIO> list14 = new List<JXC_Trd_RtnInMainByIO>();
                        list14 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_RtnInMainByIO;
                        str3 = "";
                        for (int num14 = 0; num14 < list14.Count; num14++)
                        {
                            if (num14 == (list14.Count - 1))
                            {
                                str3 = str3 + "'" + EscapeSql(list14[num14].RtnNo.ToString()) + "'";
                            }
                            else
                            {
                                str3 = str3 + "'" + EscapeSql(list14[num14].RtnNo.ToString()) + "',";
                            }
                        }
                        if (string.IsNullOrEmpty(str3))
                        {
                            break;
                        }
                        flag = true;
                        list.Add("update JXC_Trd_RtnInMain set RptStatus = 2,RptBeforeStatus = 2,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where RtnNo in (" + str3 + ")");
                        break;
                    }
                    // The IO version of RtnIn: the same RtnNo keys, with status 5.
                    case RptStatus.RtnInIO:
                    {
                        List<JXC_Trd_RtnInMainByIO> list15 = new List<JXC_Trd_RtnInMainByIO>();
                        list15 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_RtnInMainByIO;
                        str3 = "";
                        for (int num15 = 0; num15 < list15.Count; num15++)
                        {
                            if (num15 == (list15.Count - 1))
                            {
                                str3 = str3 + "'" + EscapeSql(list15[num15].RtnNo.ToString()) + "'";
                            }
                            else
                            {
                                str3 = str3 + "'" + EscapeSql(list15[num15].RtnNo.ToString()) + "',";
                            }
                        }
                        if (string.IsNullOrEmpty(str3))
                        {
                            break;
                        }
                        flag = true;
                        list.Add("update JXC_Trd_RtnInMain set RptStatus = 5,RptBeforeStatus = 5,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where RtnNo in (" + str3 + ")");
                        break;
                    }
                    // Return-in line records are keyed by ID in JXC_Trd_RtnInList.
                    case RptStatus.RtnInList:
                    {
                        List<JXC_Trd_RtnInListByIO> list16 = new List<JXC_Trd_RtnInListByIO>();
                        list16 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_RtnInListByIO;
                        str3 = "";
                        for (int num16 = 0; num16 < list16.Count; num16++)
                        {
                            if (num16 == (list16.Count - 1))
                            {
                                str3 = str3 + "'" + EscapeSql(list16[num16].ID.ToString()) + "'";
                            }
                            else
                            {
                                str3 = str3 + "'" + EscapeSql(list16[num16].ID.ToString()) + "',";
                            }
                        }
                        if (string.IsNullOrEmpty(str3))
                        {
                            break;
                        }
                        flag = true;
                        list.Add("update JXC_Trd_RtnInList set RptStatus = 2,RptBeforeStatus = 2,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where ID in (" + str3 + ")");
                        break;
                    }
                    // The IO version of RtnInList: the same ID keys, with status 5.
                    case RptStatus.RtnInListIO:
                    {
                        List<JXC_Trd_RtnInListByIO> list17 = new List<JXC_Trd_RtnInListByIO>();
                        list17 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_RtnInListByIO;
                        str3 = "";
                        for (int num17 = 0; num17 < list17.Count; num17++)
                        {
                            if (num17 == (list17.Count - 1))
                            {
                                str3 = str3 + "'" + EscapeSql(list17[num17].ID.ToString()) + "'";
                            }
                            else
                            {
                                str3 = str3 + "'" + EscapeSql(list17[num17].ID.ToString()) + "',";
                            }
                        }
                        if (string.IsNullOrEmpty(str3))
                        {
                            break;
                        }
                        flag = true;
                        list.Add("update JXC_Trd_RtnInList set RptStatus = 5,RptBeforeStatus = 5,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where ID in (" + str3 + ")");
                        break;
                    }
                    // Batch rows add no UPDATE. Having any rows only sets flag, and that is enough
                    // to cause the upload-record insert.
                    case RptStatus.GoodBatch:
                        if (buildFileReturnValue.LstReadDataType[i].LstJXC_Good_BatchByIO.Count > 0)
                        {
                            flag = true;
                        }
                        break;

                    // A single pass over the LO line list feeds two statements: line IDs for
                    // JXC_Trd_LOList and their LoNo values for JXC_Trd_LOMain.
                    case RptStatus.Lo:
                    {
                        List<JXC_Trd_LOListByIO> list18 = new List<JXC_Trd_LOListByIO>();
                        list18 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_LOListByIO;
                        str3 = "";
                        str2 = "";
                        // str3 and str2 grow in step. Several lines under one LoNo repeat that
                        // value in str2, which an IN list accepts.
                        for (int num18 = 0; num18 < list18.Count; num18++)
                        {
                            if (num18 == (list18.Count - 1))
                            {
                                str3 = str3 + "'" + EscapeSql(list18[num18].ID.ToString()) + "'";
                                str2 = str2 + "'" + EscapeSql(list18[num18].LoNo.ToString()) + "'";
                            }
                            else
                            {
                                str3 = str3 + "'" + EscapeSql(list18[num18].ID.ToString()) + "',";
                                str2 = str2 + "'" + EscapeSql(list18[num18].LoNo.ToString()) + "',";
                            }
                        }
                        // Checking str3 alone is enough, because str2 is built in the same pass
                        // and is empty exactly when str3 is.
                        if (string.IsNullOrEmpty(str3))
                        {
                            break;
                        }
                        flag = true;
                        // The line table is updated before its main table, and both statements use
                        // the same status and file name.
                        list.Add("update JXC_Trd_LOList set RptStatus = 2,RptBeforeStatus = 2,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where ID in (" + str3 + ")");
                        list.Add("update JXC_Trd_LOMain set RptStatus = 2,RptBeforeStatus = 2,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where LoNo in (" + str2 + ")");
                        break;
                    }
                    // The IO version of Lo: the same two statements, with status 5 for both.
                    case RptStatus.LoIO:
                    {
                        List<JXC_Trd_LOListByIO> list19 = new List<JXC_Trd_LOListByIO>();
                        list19 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_LOListByIO;
                        str3 = "";
                        str2 = "";
                        for (int num19 = 0; num19 < list19.Count; num19++)
                        {
                            if (num19 == (list19.Count - 1))
                            {
                                str3 = str3 + "'" + EscapeSql(list19[num19].ID.ToString()) + "'";
                                str2 = str2 + "'" + EscapeSql(list19[num19].LoNo.ToString()) + "'";
                            }
                            else
                            {
                                str3 = str3 + "'" + EscapeSql(list19[num19].ID.ToString()) + "',";
                                str2 = str2 + "'" + EscapeSql(list19[num19].LoNo.ToString()) + "',";
                            }
                        }
                        if (string.IsNullOrEmpty(str3))
                        {
                            break;
                        }
                        flag = true;
                        list.Add("update JXC_Trd_LOList set RptStatus = 5,RptBeforeStatus = 5,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where ID in (" + str3 + ")");
                        list.Add("update JXC_Trd_LOMain set RptStatus = 5,RptBeforeStatus = 5,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where loNo in (" + str2 + ")");
                        break;
                    }
                    // Builds exactly the same two status-2 statements as Lo, from the same
                    // LstJXC_Trd_LOListByIO source.
                    case RptStatus.LoReturn:
                    {
                        List<JXC_Trd_LOListByIO> list20 = new List<JXC_Trd_LOListByIO>();
                        list20 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_LOListByIO;
                        str3 = "";
                        str2 = "";
                        for (int num20 = 0; num20 < list20.Count; num20++)
                        {
                            if (num20 == (list20.Count - 1))
                            {
                                str3 = str3 + "'" + EscapeSql(list20[num20].ID.ToString()) + "'";
                                str2 = str2 + "'" + EscapeSql(list20[num20].LoNo.ToString()) + "'";
                            }
                            else
                            {
                                str3 = str3 + "'" + EscapeSql(list20[num20].ID.ToString()) + "',";
                                str2 = str2 + "'" + EscapeSql(list20[num20].LoNo.ToString()) + "',";
                            }
                        }
                        if (string.IsNullOrEmpty(str3))
                        {
                            break;
                        }
                        flag = true;
                        list.Add("update JXC_Trd_LOList set RptStatus = 2,RptBeforeStatus = 2,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where ID in (" + str3 + ")");
                        list.Add("update JXC_Trd_LOMain set RptStatus = 2,RptBeforeStatus = 2,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where LoNo in (" + str2 + ")");
                        break;
                    }
                    // Builds exactly the same two status-5 statements as LoIO.
                    case RptStatus.LoReturnIO:
                    {
                        List<JXC_Trd_LOListByIO> list21 = new List<JXC_Trd_LOListByIO>();
                        list21 = buildFileReturnValue.LstReadDataType[i].LstJXC_Trd_LOListByIO;
                        str3 = "";
                        str2 = "";
                        for (int num21 = 0; num21 < list21.Count; num21++)
                        {
                            if (num21 == (list21.Count - 1))
                            {
                                str3 = str3 + "'" + EscapeSql(list21[num21].ID.ToString()) + "'";
                                str2 = str2 + "'" + EscapeSql(list21[num21].LoNo.ToString()) + "'";
                            }
                            else
                            {
                                str3 = str3 + "'" + EscapeSql(list21[num21].ID.ToString()) + "',";
                                str2 = str2 + "'" + EscapeSql(list21[num21].LoNo.ToString()) + "',";
                            }
                        }
                        if (string.IsNullOrEmpty(str3))
                        {
                            break;
                        }
                        flag = true;
                        list.Add("update JXC_Trd_LOList set RptStatus = 5,RptBeforeStatus = 5,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where ID in (" + str3 + ")");
                        list.Add("update JXC_Trd_LOMain set RptStatus = 5,RptBeforeStatus = 5,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where LoNo in (" + str2 + ")");
                        break;
                    }
                }
            }
            // When no entry qualified, nothing is inserted. The empty or partial statement list is
            // still run, and the config is still updated below.
            if (flag)
            {
                // DataType and TreamentStatus go in unquoted. buildTime and DateTime.Now are
                // formatted with the current culture's default DateTime.ToString pattern. RptId,
                // RptFileName and UploadFileContent are escaped before quoting.
                list.Add(string.Concat(new object[] { "insert into JXC_Trs_UploadRecord (RptId,RptFileName,DataType,BeforeBuildTime,TreamentStatus,CreatTime,UploadFileContent) values('", EscapeSql(buildFileReturnValue.JXC_Trs_UploadRecord.RptId), "','", EscapeSql(buildFileReturnValue.JXC_Trs_UploadRecord.RptFileName), "',", buildFileReturnValue.JXC_Trs_UploadRecord.DataType, ",'", buildTime, "',", buildFileReturnValue.JXC_Trs_UploadRecord.TreamentStatus, ",'", DateTime.Now.ToString(), "','", EscapeSql(buildFileReturnValue.UploadFileContent), "')" }));
            }
            // Exceptions from building the statements, above, are not caught here. Only execution
            // and the config write are guarded.
            try
            {
                // The whole statement list, inserts included, goes to the database in this one
                // call.
                DBHelper.ExecuteNonQueryTran(list);
                // The config write comes after the statements have run, so a failed batch leaves
                // buildFileTime unchanged.
                if (GlobalConst.GetInstance().wjstate == "1")
                {
                    // With wjstate "1", the stored time comes from CkbuildTime instead of the
                    // buildTime argument.
                    CommonMethod.updateConfig("buildFileTime", CkbuildTime.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                else
                {
                    // One minute is taken off the build time. For example, buildTime 10:30:00 is
                    // stored as "… 10:29:00" in yyyy-MM-dd HH:mm:ss form.
                    CommonMethod.updateConfig("buildFileTime", buildTime.AddMinutes(-1.0).ToString("yyyy-MM-dd HH:mm:ss"));
                }
                // Reached only after both the batch and the config write return normally.
                value2.isSuccess = true;
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "更新（已生成文件）数据成功", null, false);
            }
            catch (Exception exception)
            {
                // Catches failures from the batch and from updateConfig alike. If updateConfig
                // throws, the statements have already run but isSuccess still reports false.
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "更新（已生成文件）数据出错，方法名：UpdateData", exception, false);
                value2.isSuccess = false;
            }
            return value2;
        }

        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal. A null value becomes an empty
        /// string, and each ' is doubled, so A'B becomes A''B. Every value joined into SQL text in
        /// this class is routed through here.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            // ToString is called on the object, so numeric or Guid keys are turned to text before
            // their quotes are doubled.
            return value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Builds the stock-adjust UPDATE for entry i of LstReadDataType. The out parameter is
        /// always assigned, and is empty whenever the method returns false.
        /// </summary>
        private static bool UpDateStkAdjData(BuildFileReturnValue buildFileReturnValue, int i, out string strSql)
        {
            string str = string.Empty;
            strSql = string.Empty;
            // Reads lstJXC_Trd_StkAdjustByIO, whose name starts with a lower-case l, unlike the
            // other source lists. A null list throws on Count.
            List<JXC_Trd_StkAdjustByIO> lstJXC_Trd_StkAdjustByIO = buildFileReturnValue.LstReadDataType[i].lstJXC_Trd_StkAdjustByIO;
            str = "";
            // Uses the same quoted, comma-separated joining as UpdateData. For example, IDs 7 and
            // 9 give '7','9'.
            for (int j = 0; j < lstJXC_Trd_StkAdjustByIO.Count; j++)
            {
                if (j == (lstJXC_Trd_StkAdjustByIO.Count - 1))
                {
                    str = str + "'" + EscapeSql(lstJXC_Trd_StkAdjustByIO[j].ID.ToString()) + "'";
                }
                else
                {
                    str = str + "'" + EscapeSql(lstJXC_Trd_StkAdjustByIO[j].ID.ToString()) + "',";
                }
            }
            // An empty adjust list leaves str empty, and the method returns false without a
            // statement.
            if (!string.IsNullOrEmpty(str))
            {
                // The status is always 2 here, whichever adjust RptStatus led to this call.
                strSql = "update JXC_Trd_StkAdjust set RptStatus = 2,RptBeforeStatus = 2,RptFileName ='" + EscapeSql(buildFileReturnValue.StrFileName) + "' where ID in (" + str + ")";
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the upload records whose TreamentStatus is 3 or 4. It never returns null: any
        /// failure gives an empty list instead.
        /// </summary>
        public static List<JXC_Trs_UploadRecord> getAgainBuildFileList()
        {
            List<JXC_Trs_UploadRecord> lstUploadRecord;
            try
            {
                // The filter is passed as a SQL fragment, with an empty second argument.
                lstUploadRecord = GetListUploadRecord("TreamentStatus in (3,4)", "");
            }
            catch (Exception exception)
            {
                // The final argument here is true, unlike the false used by the logging calls in
                // UpdateData. The error is logged and then swallowed.
                ErrorHandler.LogErrorBy("JXC.Common.DTransfer", "获取重新生成文件列表失败！", exception, true);
                lstUploadRecord = new List<JXC_Trs_UploadRecord>();
            }
            return lstUploadRecord;
        }
    }
}
