/*
 * Turns loss (报损) and overflow (报溢) sub-order records, and stock-count adjustments, into
 * instruction-file content. readDataForLOList picks the records for one file name using two
 * filters: report status (2 for records to add, 5 for records to modify) and LoType (0 for loss, 1
 * for overflow). It copies those records into the result's object list and passes them to
 * BuildLoListInfo. BuildLoListInfo then writes either a delimited text block or one detail element
 * per record under the caller's XML root, chosen by the global wjstate setting, and adds its
 * record count to the shared static counters buildFileDataCount and BuildTypeCount.
 * readDataForStkAdj selects type "PD" records in the same way, stores a delete name in the shared
 * deleteName field, and hands the records to BuildStkAdjInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evsatra.Busi.Entity;
using System.Xml;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.DTransfer
{
    public partial class DTransferService
    {
        //报损/报溢
        private static ReadFileReturnValue readDataForLOList(string strCorpCode, ReadType readType, LOStatus sunYiStatus, string strFileName, XmlDocument doc, XmlElement Root)
        {
            // The result object collects the selected records in LstFileObject; BuildLoListInfo
            // later appends the file text or XML summary to this same object and returns it.
            ReadFileReturnValue readFileReturnValue = new ReadFileReturnValue();
            // Starts empty, so when the status or read type matches none of the branches below,
            // BuildLoListInfo receives zero records. In text mode, zero records produce just a
            // line break.
            List<JXC_Trd_LOListByIO> lstJXC_Trd_LOListByIO = new List<JXC_Trd_LOListByIO>();

            string date = CommonMethod.GetCurrDate();

            #region 待传
            // Four branches choose the filter. RptBeforeStatus 2 selects records waiting to be
            // added and 5 selects records waiting to be modified. LoType 0 selects loss records
            // and LoType 1 selects overflow records. Only the list returned by the matching query
            // is passed on.
            if (sunYiStatus == LOStatus.LOSS)
            {
                if (readType == ReadType.Add)
                {
                    // The file name goes through EscapeSqlLiteral before it is placed between the
                    // single quotes of the filter text; the second argument is an empty string.
                    lstJXC_Trd_LOListByIO = GetListByIOLoList("ll.RptBeforeStatus=2 AND ll.RptFileName = '" + EscapeSqlLiteral(strFileName) + "' AND LoType = 0", "");

                    // Each record is also copied into LstFileObject, so the caller gets back the
                    // objects behind the generated content as well as the content itself.
                    for (int i = 0; i < lstJXC_Trd_LOListByIO.Count; i++)
                    {
                        readFileReturnValue.LstFileObject.Add(lstJXC_Trd_LOListByIO[i]);
                    }
                }
                else if (readType == ReadType.Modify)
                {
                    // Same filter as the add case except for status 5, so modified loss records
                    // are kept apart from new ones.
                    lstJXC_Trd_LOListByIO = GetListByIOLoList("ll.RptBeforeStatus=5 AND ll.RptFileName = '" + EscapeSqlLiteral(strFileName) + "' AND LoType = 0", "");

                    for (int i = 0; i < lstJXC_Trd_LOListByIO.Count; i++)
                    {
                        readFileReturnValue.LstFileObject.Add(lstJXC_Trd_LOListByIO[i]);
                    }
                }
            }
            else if (sunYiStatus == LOStatus.OVERPLUS)
            {
                // Overflow uses the same two queries as loss, differing only in LoType = 1.
                if (readType == ReadType.Add)
                {
                    lstJXC_Trd_LOListByIO = GetListByIOLoList("ll.RptBeforeStatus=2 AND ll.RptFileName = '" + EscapeSqlLiteral(strFileName) + "' AND LoType = 1", "");

                    for (int i = 0; i < lstJXC_Trd_LOListByIO.Count; i++)
                    {
                        readFileReturnValue.LstFileObject.Add(lstJXC_Trd_LOListByIO[i]);
                    }
                }
                else if (readType == ReadType.Modify)
                {
                    lstJXC_Trd_LOListByIO = GetListByIOLoList("ll.RptBeforeStatus=5 AND ll.RptFileName = '" + EscapeSqlLiteral(strFileName) + "' AND LoType = 1", "");

                    for (int i = 0; i < lstJXC_Trd_LOListByIO.Count; i++)
                    {
                        readFileReturnValue.LstFileObject.Add(lstJXC_Trd_LOListByIO[i]);
                    }
                }
            }

            #endregion

            //组织数据最后返回主方法生成对应的指令文件
            return BuildLoListInfo(lstJXC_Trd_LOListByIO, readFileReturnValue, readType, sunYiStatus, doc, Root);
        }

        /// <summary>
        /// Only trdType "PD" selects records. Any other type leaves the list empty, but deleteName
        /// is still set and BuildStkAdjInfo is still called with that empty list.
        /// </summary>
        private static ReadFileReturnValue readDataForStkAdj(string strCorpCode, string trdType, string strFileName, XmlDocument doc, XmlElement Root)
        {
            ReadFileReturnValue readFileReturnValue = new ReadFileReturnValue();
            List<JXC_Trd_StkAdjustByIO> lstJXC_Trd_StkAdjustByIO = new List<JXC_Trd_StkAdjustByIO>();

            #region 新增
            if (trdType == "PD")  //盘点
            {
                // Unlike the loss queries, this filter takes status 2 and status 5 together, so
                // new and modified stock-count records end up in one file. trdType is inserted
                // through the {0} placeholder, while the file name is escaped and concatenated
                // into the format string.
                lstJXC_Trd_StkAdjustByIO = GetListByIOPDStkAdjust(string.Format("bl.trdype='{0}' and (bl.RptBeforeStatus=2 or bl.RptBeforeStatus=5 )  AND  bl.RptFileName = '" + EscapeSqlLiteral(strFileName) + "'", trdType), "");

                // Each stock-adjust record is added to LstFileObject, mirroring the loss/overflow
                // path.
                for (int i = 0; i < lstJXC_Trd_StkAdjustByIO.Count; i++)
                {
                    readFileReturnValue.LstFileObject.Add(lstJXC_Trd_StkAdjustByIO[i]);
                }
            }
            #endregion

            //组织数据最后返回主方法生成对应的指令文件
            deleteName = CommonMethod.GetDeleteName(trdType);
            // Just before this call, deleteName is set from trdType in a class-level field, so it
            // stays set after this method returns. The same list that was copied into
            // LstFileObject goes to BuildStkAdjInfo together with the caller's document and root.
            return BuildStkAdjInfo(lstJXC_Trd_StkAdjustByIO, readFileReturnValue, doc, Root);
        }

        #region 生成报损、报溢指令文件
        /// <summary>
        /// Fills readFileReturnValue in one of two formats. The format is not chosen by the caller
        /// but by GlobalConst's wjstate. Text is appended to strReturnFileInfo and strReturnInfo
        /// rather than replacing them, so anything already there is kept. doc and Root are only
        /// touched in XML mode.
        /// </summary>
        public static ReadFileReturnValue BuildLoListInfo(List<JXC_Trd_LOListByIO> lstJXC_Trd_LOListByIO, ReadFileReturnValue readFileReturnValue, ReadType readType, LOStatus sunYiStatus, XmlDocument doc, XmlElement Root)
        {
            // ct counts the records written out. At the end it is compared with the list count to
            // choose between the success and error summaries.
            int ct = 0;
            string str = string.Empty;
            string BL_Type = string.Empty;

            // str labels the summary messages (新增 for add, 修改 for modify), and BL_Type is the
            // first line of each text record: 0 for add, 1 for modify. For any other read type
            // both stay empty, so the log reads like 成功读取3条报损子单()信息.
            if (readType == ReadType.Add)
            {
                str = "新增";
                BL_Type = "0、、、\r\n";
            }
            else if (readType == ReadType.Modify)
            {
                str = "修改";
                BL_Type = "1、、、\r\n";
            }

            #region 武汉有序文件操作
            // When wjstate is exactly "1", the output is a text block. Any other value, null
            // included, builds XML under Root instead.
            if (GlobalConst.GetInstance().wjstate == "1")
            {
                // Each record becomes a run of lines, one value per line, each ended by the 、、、
                // separator and CRLF. A value is identified only by its position, so inserting,
                // dropping or reordering a line shifts every field after it.
                for (int i = 0; i < lstJXC_Trd_LOListByIO.Count; i++)
                {
                    //一笔数据开始
                    readFileReturnValue.strReturnFileInfo += BL_Type;  //报损、修改标识

                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].GoodType + "、、、\r\n";  //药品类型
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].LoNo + "、、、\r\n";  //报损、报溢单号
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].ID + "、、、\r\n";  //报损、报溢子单号
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].GoodStdCode + "、、、\r\n";  //标准药品编号
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].GoodCode + "、、、\r\n";  //企业药品编号
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].ApvNo + "、、、\r\n";  //药品批准文号
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].GoodName + "、、、\r\n";  //药品通用名称
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].DrugName + "、、、\r\n";  //药品商品名称
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].Factory + "、、、\r\n";  //生产厂家
                    // Place of origin has no source value, but it is still written as an empty
                    // field to keep the later positions in place.
                    readFileReturnValue.strReturnFileInfo += "、、、\r\n";  //产地
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].Style + "、、、\r\n";   //规格
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].DoesType + "、、、\r\n";   //剂型
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].BatchNo + "、、、\r\n";   //批号过期日期
                    // Unit is written here as the packaging unit and again further down as the
                    // base unit, so both lines carry the same value.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].Unit + "、、、\r\n";    //单位换算包装单位
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].Quantity + "、、、\r\n";   //数量
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].Price + "、、、\r\n";   //价格
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].TotalAmt + "、、、\r\n";   //总价
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].MonCode + "、、、\r\n";   //组织机构代码

                    #region 药品有效期
                    // A record without an expiry date still writes the separator line, so every
                    // record keeps the same number of lines.
                    if (!lstJXC_Trd_LOListByIO[i].UsefulDate.HasValue)
                    {
                        readFileReturnValue.strReturnFileInfo += "、、、\r\n";   //药品有效期
                    }
                    else
                    {
                        // Only year and month are written, for example a four-digit year, a hyphen
                        // and a two-digit month; the day is dropped.
                        readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].UsefulDate.Value.ToString("yyyy-MM") + "、、、\r\n";  //药品有效期 XXXX-XX
                    }
                    #endregion

                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].IsImport + "、、、\r\n";    //进口标志
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].Unit + "、、、\r\n";    //基本单位
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].MinUnit + "、、、\r\n";    //最小单位
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].MinUnitCount + "、、、\r\n";   //最小单位数量
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].ConvertRate + "、、、\r\n";   //对应包装单位换算系数
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].GoodBarCode + "、、、\r\n";   //药品条码
                    // The stock-in time carries the full date and time down to seconds, unlike the
                    // expiry field above.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].EnterTime.ToString("yyyy-MM-dd HH:mm:ss") + "、、、\r\n";   //药品入库时间
                    // The last field ends with ；；； instead of 、、、, which marks the end of a
                    // record. Two records therefore produce two such lines, one after each GbCode.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_LOListByIO[i].GbCode + "；；；\r\n";   //监管码  最后以；结束
                    ct++;
                }

                // With no records, the block gets a single CRLF, so the text output still changes
                // even when nothing was selected.
                if (lstJXC_Trd_LOListByIO.Count == 0)
                {
                    readFileReturnValue.strReturnFileInfo += "\r\n";   //没给数据就一个换行
                }
            }
            #endregion

            #region XML文件操作
            else
            {
                // Each record becomes one detail element under Root, and its children are appended
                // in the order written below. Which children appear depends on GoodType: 0 gets
                // the ordinary-drug block, 1 the device block, 2 and 3 the food/cosmetic blocks.
                // Types other than 1 also get the approval-number block.
                for (int i = 0; i < lstJXC_Trd_LOListByIO.Count; i++)
                {
                    //一笔数据开始
                    XmlElement subRoot = doc.CreateElement("detail");  //详细指令
                    #region  药品类型pzlx
                    XmlAttribute subAttributs = doc.CreateAttribute("pzlx");
                    subAttributs.Value = lstJXC_Trd_LOListByIO[i].GoodType.ToString();   //药品类型
                    subRoot.Attributes.Append(subAttributs);
                    // The detail element is attached to Root before any children exist. Children
                    // appended to subRoot afterwards still land in the document, because Root
                    // holds this same node.
                    Root.AppendChild(subRoot);
                    #endregion

                    #region 处理类型cllx
                    XmlElement subcllx = doc.CreateElement("cllx");
                    // cllx is 1 for add and 2 for modify. Any other read type writes an empty cllx
                    // element.
                    if (readType == ReadType.Add)
                    {
                        subcllx.InnerText = "1";   //处理类型
                    }
                    else if (readType == ReadType.Modify)
                    {
                        subcllx.InnerText = "2";   //处理类型
                    }
                    subRoot.AppendChild(subcllx);
                    #endregion

                    #region 交易类型jylx
                    XmlElement subjylx = doc.CreateElement("jylx");
                    // jylx is 7 only for LOSS. Every other status value, not just OVERPLUS, falls
                    // through to 9.
                    if (sunYiStatus == LOStatus.LOSS)
                    {
                        subjylx.InnerText = "7";   //交易类型 报损
                    }
                    else
                    {
                        subjylx.InnerText = "9";   //交易类型 报溢
                    }

                    subRoot.AppendChild(subjylx);
                    #endregion

                    #region 清单编号
                    XmlElement subqdbh = doc.CreateElement("qdbh");
                    // qdbh takes the sub-order ID and zdjh takes the parent order number, so
                    // several detail elements can share one zdjh.
                    subqdbh.InnerText = lstJXC_Trd_LOListByIO[i].ID.GetTirmStr();    //清单编号 报损、报溢子单ID
                    subRoot.AppendChild(subqdbh);
                    #endregion

                    #region 汇总编号（总单号）
                    XmlElement subzdjh = doc.CreateElement("zdjh");
                    subzdjh.InnerText = lstJXC_Trd_LOListByIO[i].LoNo.GetTirmStr();    //汇总编号 报损、报溢单号
                    subRoot.AppendChild(subzdjh);
                    #endregion

                    //原交易单据号(如为退厅单必填),接口无值
                    #region 原交易单据号
                    XmlElement subsyjydjh = doc.CreateElement("syjydjh");
                    // syjydjh and jysm are always present but empty, since no record value feeds
                    // them.
                    subsyjydjh.InnerText = "";    //原交易单据号(如为退厅单必填)
                    subRoot.AppendChild(subsyjydjh);
                    #endregion

                    //实物状态说明,接口无值
                    #region 交易说明
                    XmlElement subjysm = doc.CreateElement("jysm");
                    subjysm.InnerText ="";     //交易说明
                    subRoot.AppendChild(subjysm);
                    #endregion

                    #region 交易时间
                    XmlElement subjyrq = doc.CreateElement("jyrq");
                    // The transaction time comes from ChkDate with full date and time, not from
                    // the stock-in time used in text mode.
                    subjyrq.InnerText = lstJXC_Trd_LOListByIO[i].ChkDate.ToString("yyyy-MM-dd HH:mm:ss");     // 交易时间 报损单年月日 报溢单年月日
                    subRoot.AppendChild(subjyrq);
                    #endregion

                    #region 物流企业ID
                    XmlElement subwlqyid = doc.CreateElement("wlqyid");
                    // wlqyid is the constant -1, while the other logistics fields below are
                    // written empty.
                    subwlqyid.InnerText = "-1";    //物流企业ID
                    subRoot.AppendChild(subwlqyid);
                    #endregion

                    #region 国药编码
                    XmlElement subGrzjlxbm = doc.CreateElement("grzjlxbm");
                    subGrzjlxbm.InnerText = ""; //国药编码
                    subRoot.AppendChild(subGrzjlxbm);
                    #endregion

                    #region 物流企业名称
                    XmlElement subwlqymc = doc.CreateElement("wlqymc");
                    subwlqymc.InnerText = "";    //物流企业名称
                    subRoot.AppendChild(subwlqymc);
                    #endregion

                    #region 物流企业地区编码
                    XmlElement subwlqydqbm = doc.CreateElement("wlqydqbm");
                    subwlqydqbm.InnerText = "";    //物流企业地区编码
                    subRoot.AppendChild(subwlqydqbm);
                    #endregion

                    #region 物流企业地区名称
                    XmlElement subwlqydqmc = doc.CreateElement("wlqydqmc");
                    subwlqydqmc.InnerText = "";     //物流企业地区名称
                    subRoot.AppendChild(subwlqydqmc);
                    #endregion

                    #region 物流企业类型
                    XmlElement subwlqylx = doc.CreateElement("wlqylx");
                    subwlqylx.InnerText = "";      //物流企业类型
                    subRoot.AppendChild(subwlqylx);
                    #endregion

                    #region 企业编码（单位编号）
                    XmlElement subqyid = doc.CreateElement("qyid");
                    // qyid comes from the class-level CoID, so it is the same for every record in
                    // the document.
                    subqyid.InnerText = CoID.GetTirmStr();     //企业编号（单位编号）
                    subRoot.AppendChild(subqyid);
                    #endregion

                    #region 生产厂家
                    XmlElement subsccj = doc.CreateElement("sccj");
                    // The manufacturer is written for every goods type; food and cosmetics repeat
                    // it later in scqyzwm.
                    subsccj.InnerText = lstJXC_Trd_LOListByIO[i].Factory.GetTirmStr();     //生产厂家
                    subRoot.AppendChild(subsccj);
                    #endregion


                    #region 普通药品(商品类别为0时)
                    // The ordinary-drug block is written only for GoodType 0. Because 0 is also
                    // not 1, such a record gets the approval-number block further down as well.
                    if (lstJXC_Trd_LOListByIO[i].GoodType == 0)
                    {
                        #region 药品通用名
                        XmlElement subyptym = doc.CreateElement("yptym");
                        subyptym.InnerText = lstJXC_Trd_LOListByIO[i].GoodName.GetTirmStr();   //药品通用名
                        subRoot.AppendChild(subyptym);
                        #endregion

                        #region 商品名称
                        XmlElement subspmc = doc.CreateElement("spmc");
                        // spmc is filled from GoodName, the same source as yptym; DrugName is not
                        // used for type 0 in XML mode.
                        subspmc.InnerText = lstJXC_Trd_LOListByIO[i].GoodName.GetTirmStr();   //商品名称
                        subRoot.AppendChild(subspmc);
                        #endregion

                        #region 商品Id(标准药品编号)
                        XmlElement subspid = doc.CreateElement("spid");
                        subspid.InnerText = lstJXC_Trd_LOListByIO[i].GoodStdCode.GetTirmStr();   //商品Id
                        subRoot.AppendChild(subspid);
                        #endregion

                        #region 企业商品Id(企业药品编号)
                        XmlElement subqyspid = doc.CreateElement("qyspid");
                        subqyspid.InnerText = lstJXC_Trd_LOListByIO[i].GoodCode.GetTirmStr();   //企业商品Id
                        subRoot.AppendChild(subqyspid);
                        #endregion

                        #region 是否分零

                        XmlElement subsfcl = doc.CreateElement("sfcl");

                        // The boolean IsRetailUnit becomes 1 or 0, and clbl then carries
                        // RetailRate as plain ToString text.
                        subsfcl.InnerText =lstJXC_Trd_LOListByIO[i].IsRetailUnit? "1":"0";   //是否分零

                        subRoot.AppendChild(subsfcl);
                        #endregion

                        #region 分零比例

                        XmlElement subclbl = doc.CreateElement("clbl");
                        subclbl.InnerText = lstJXC_Trd_LOListByIO[i].RetailRate.ToString();   //分零比例
                        subRoot.AppendChild(subclbl);
                        #endregion

                        #region 规格
                        XmlElement subgg = doc.CreateElement("gg");
                        subgg.InnerText = lstJXC_Trd_LOListByIO[i].Style.GetTirmStr();   //规格
                        subRoot.AppendChild(subgg);
                        #endregion

                        #region 监管码
                        XmlElement subjgm = doc.CreateElement("jgm");
                        // jgm is filled from MonCode, whereas text mode writes MonCode as the
                        // organisation code and uses GbCode for its last field.
                        subjgm.InnerText = lstJXC_Trd_LOListByIO[i].MonCode.GetTirmStr();   //监管码
                        subRoot.AppendChild(subjgm);
                        #endregion

                        #region 监管码归属人
                        XmlElement subjgmgsid = doc.CreateElement("jgmgsid");
                        subjgmgsid.InnerText = "";   //监管码归属人
                        subRoot.AppendChild(subjgmgsid);
                        #endregion
                    }
                    #endregion

                    #region 器械(商品类别为1时)
                    // The device block replaces the drug block for GoodType 1, adding name, model,
                    // registration number and management class.
                    if (lstJXC_Trd_LOListByIO[i].GoodType == 1)
                    {
                        #region 器械名称
                        XmlElement subyzmc = doc.CreateElement("qxmc");
                        subyzmc.InnerText = lstJXC_Trd_LOListByIO[i].GoodName.GetTirmStr();   //器械名称
                        subRoot.AppendChild(subyzmc);
                        #endregion

                        #region 规格型号
                        XmlElement subggxh = doc.CreateElement("ggxh");
                        subggxh.InnerText = lstJXC_Trd_LOListByIO[i].Style.GetTirmStr();   //规格型号
                        subRoot.AppendChild(subggxh);
                        #endregion

                        #region 注册证号
                        XmlElement subzczh = doc.CreateElement("zczh");
                        subzczh.InnerText = lstJXC_Trd_LOListByIO[i].RegNo.GetTirmStr();   //注册证号
                        subRoot.AppendChild(subzczh);
                        #endregion

                        #region 生产国
                        XmlElement subscg = doc.CreateElement("scg");
                        subscg.InnerText = ""; //生产国
                        subRoot.AppendChild(subscg);
                        #endregion

                        #region 分类名称（器械类别名称）--无值
                        XmlElement subflmc = doc.CreateElement("flmc");
                        subflmc.InnerText = "";   //分类名称（器械类别名称）
                        subRoot.AppendChild(subflmc);
                        #endregion

                        #region 管理类别
                        XmlElement subgllb = doc.CreateElement("gllb");
                        // DrugType 1, 2 and 3 map to 一类, 二类 and 三类. Any other value leaves gllb
                        // present but empty.
                        if (lstJXC_Trd_LOListByIO[i].DrugType == 1)    //一类
                        {
                            subgllb.InnerText = "一类";
                        }
                        else if (lstJXC_Trd_LOListByIO[i].DrugType == 2) //二类
                        {
                            subgllb.InnerText = "二类";
                        }
                        else if (lstJXC_Trd_LOListByIO[i].DrugType == 3) //三类
                        {
                            subgllb.InnerText = "三类";
                        }
                        subRoot.AppendChild(subgllb);
                        #endregion

                        #region 计价单位
                        XmlElement subjldw = doc.CreateElement("jldw");
                        // The pricing unit reuses Unit, the same field the other types use for
                        // their packaging or sales unit.
                        subjldw.InnerText = lstJXC_Trd_LOListByIO[i].Unit.GetTirmStr();   //计价单位
                        subRoot.AppendChild(subjldw);
                        #endregion
                    }
                    #endregion

                    #region 非器械(商品类别不为1时):包含普通药品;食品;化妆品
                    // Every GoodType except 1, including values outside 0 to 3, gets pzwh, jx,
                    // bzdw and bzgg here.
                    if (!(lstJXC_Trd_LOListByIO[i].GoodType == 1))
                    {
                        #region 批准文号
                        XmlElement subpzwh = doc.CreateElement("pzwh");
                        subpzwh.InnerText = lstJXC_Trd_LOListByIO[i].ApvNo.GetTirmStr();     //批准文号
                        subRoot.AppendChild(subpzwh);
                        #endregion


                        #region 剂型
                        XmlElement subjx = doc.CreateElement("jx");
                        subjx.InnerText = lstJXC_Trd_LOListByIO[i].DoesType.GetTirmStr();    //剂型
                        subRoot.AppendChild(subjx);
                        #endregion

                        #region 包装单位
                        XmlElement subbzdw = doc.CreateElement("bzdw");
                        subbzdw.InnerText = lstJXC_Trd_LOListByIO[i].Unit.GetTirmStr();     //包装单位
                        subRoot.AppendChild(subbzdw);
                        #endregion

                        #region 包装规格
                        XmlElement subbzgg = doc.CreateElement("bzgg");
                        // bzgg carries ConvertRate, the same value text mode writes as the
                        // packaging conversion factor.
                        subbzgg.InnerText = lstJXC_Trd_LOListByIO[i].ConvertRate.ToString();     //包装规格
                        subRoot.AppendChild(subbzgg);
                        #endregion
                    }
                    #endregion

                    #region 单价
                    // Unit price, barcode and batch number are written for every goods type,
                    // between the type blocks.
                    XmlElement subdj = doc.CreateElement("dj");
                    subdj.InnerText = lstJXC_Trd_LOListByIO[i].Price.ToString();     //单价
                    subRoot.AppendChild(subdj);
                    #endregion

                    #region 条码
                    XmlElement subtm = doc.CreateElement("tm");
                    subtm.InnerText = lstJXC_Trd_LOListByIO[i].GoodBarCode.GetTirmStr();     //条码
                    subRoot.AppendChild(subtm);
                    #endregion

                    #region 批号
                    XmlElement subph = doc.CreateElement("ph");
                    subph.InnerText = lstJXC_Trd_LOListByIO[i].BatchNo.GetTirmStr();     //批号
                    subRoot.AppendChild(subph);
                    #endregion

                    #region 食品(商品类别为2时)或化妆品(商品类别为3时)
                    // Types 2 and 3 share this block. Type 3 then adds the authorisation and
                    // dosage-form block, and type 2 adds the food-category block. For example, a
                    // type 3 record gets pzwh…bzgg, dj, tm, ph, then this block, then the cosmetic
                    // block, then yxqz.
                    if (lstJXC_Trd_LOListByIO[i].GoodType == 2 || lstJXC_Trd_LOListByIO[i].GoodType == 3)
                    {
                        #region 最小销售单位
                        XmlElement subzxdw = doc.CreateElement("zxdw");
                        subzxdw.InnerText = lstJXC_Trd_LOListByIO[i].Unit.GetTirmStr();     //最小销售单位
                        subRoot.AppendChild(subzxdw);
                        #endregion

                        #region 商品名称
                        XmlElement subspm = doc.CreateElement("spm");
                        subspm.InnerText = lstJXC_Trd_LOListByIO[i].GoodName.GetTirmStr();     //商品名称
                        subRoot.AppendChild(subspm);
                        #endregion

                        #region 产品中文名
                        XmlElement subcpzwm = doc.CreateElement("cpzwm");
                        // For food and cosmetics, cpzwm takes DrugName while spm takes GoodName,
                        // so the two names can differ.
                        subcpzwm.InnerText = lstJXC_Trd_LOListByIO[i].DrugName.GetTirmStr();     //产品中文名
                        subRoot.AppendChild(subcpzwm);
                        #endregion

                        #region 产品英文名
                        XmlElement subcpywm = doc.CreateElement("cpywm");
                        subcpywm.InnerText = "";     //产品英文名
                        subRoot.AppendChild(subcpywm);
                        #endregion

                        #region 产品分类
                        XmlElement subcpfl = doc.CreateElement("cpfl");
                        subcpfl.InnerText = "";     //产品分类
                        subRoot.AppendChild(subcpfl);
                        #endregion

                        #region 生产企业名称
                        XmlElement subscqyzwm = doc.CreateElement("scqyzwm");
                        subscqyzwm.InnerText = lstJXC_Trd_LOListByIO[i].Factory.GetTirmStr();     //生产企业名称
                        subRoot.AppendChild(subscqyzwm);
                        #endregion

                        #region 产品规格
                        XmlElement subcpgg = doc.CreateElement("cpgg");
                        subcpgg.InnerText = lstJXC_Trd_LOListByIO[i].Style.GetTirmStr();     //产品规格
                        subRoot.AppendChild(subcpgg);
                        #endregion
                    }
                    #endregion

                    #region 化妆品(商品类别为3时)
                    // The cosmetic extras are written only for type 3; apart from cpjx, which
                    // takes DoesType, they are always empty.
                    if (lstJXC_Trd_LOListByIO[i].GoodType == 3)  //化妆品
                    {
                        #region 授权人中文名称
                        XmlElement subsqrzwmc = doc.CreateElement("sqrzwmc");
                        subsqrzwmc.InnerText = "";     //授权人中文名称
                        subRoot.AppendChild(subsqrzwmc);
                        #endregion

                        #region 授权人英文名称
                        XmlElement subsqrywmc = doc.CreateElement("sqrywmc");
                        subsqrywmc.InnerText = "";     //授权人英文名称
                        subRoot.AppendChild(subsqrywmc);
                        #endregion

                        #region 授权人地址
                        XmlElement subsqrdz = doc.CreateElement("sqrdz");
                        subsqrdz.InnerText = "";     //授权人地址
                        subRoot.AppendChild(subsqrdz);
                        #endregion

                        #region 产品剂型
                        XmlElement subcpjx = doc.CreateElement("cpjx");
                        subcpjx.InnerText = lstJXC_Trd_LOListByIO[i].DoesType.GetTirmStr();     //产品剂型
                        subRoot.AppendChild(subcpjx);
                        #endregion

                    }
                    #endregion

                    #region 食品(商品类别为2时)
                    // The food extras for type 2 are both written as empty elements.
                    if (lstJXC_Trd_LOListByIO[i].GoodType == 2)
                    {
                        #region 产品类别
                        XmlElement subcplb = doc.CreateElement("cplb");
                        subcplb.InnerText = "";     //食品类别
                        subRoot.AppendChild(subcplb);
                        #endregion

                        #region 卫生许可证号
                        XmlElement subwsxkzh = doc.CreateElement("wsxkzh");
                        subwsxkzh.InnerText = "";     //卫生许可证号
                        subRoot.AppendChild(subwsxkzh);
                        #endregion
                    }
                    #endregion

                    #region 有效期至
                    // yxqz is empty when UsefulDate has no value; otherwise it gets year and
                    // month, matching the text-mode format.
                    XmlElement subyxqz = doc.CreateElement("yxqz");
                    if (!lstJXC_Trd_LOListByIO[i].UsefulDate.HasValue)
                    {
                        subyxqz.InnerText = "";        //有效期至
                    }
                    else
                    {
                        subyxqz.InnerText = lstJXC_Trd_LOListByIO[i].UsefulDate.Value.ToString("yyyy-MM");   //有效期至
                    }
                    subRoot.AppendChild(subyxqz);
                    #endregion

                    #region 交易数量
                    // jysl and jyje close every detail element, so they always come after the
                    // type-specific blocks.
                    XmlElement subjysl = doc.CreateElement("jysl");
                    subjysl.InnerText = lstJXC_Trd_LOListByIO[i].Quantity.ToString();        //交易数量
                    subRoot.AppendChild(subjysl);
                    #endregion

                    #region 交易金额
                    XmlElement subjyje = doc.CreateElement("jyje");
                    subjyje.InnerText = lstJXC_Trd_LOListByIO[i].TotalAmt.ToString();        //交易金额
                    subRoot.AppendChild(subjyje);
                    #endregion

                    // ct rises once per finished detail element, the same way as in the text
                    // branch.
                    ct++;
                }
            }
            #endregion

            #region 总结
            // The summary runs only for LOSS and OVERPLUS. Any other status leaves strReturnInfo,
            // UploadFileContent, isSuccess and the counters as they were.
            if (sunYiStatus == LOStatus.LOSS)
            {
                if (ct == lstJXC_Trd_LOListByIO.Count)  //判断数量是否一致
                {
                    // buildFileDataCount and BuildTypeCount are shared static counters. They keep
                    // accumulating across calls until some other code resets them.
                    buildFileDataCount += ct;
                    BuildTypeCount += ct;
                    readFileReturnValue.strReturnInfo += "成功读取" + ct + "条报损子单(" + str + ")信息\r\n";
                    // {1} takes the label and {0} the count, the reverse of argument order. For
                    // example, add with 3 records gives 新增报损子单:3条. UploadFileContent is replaced,
                    // not appended.
                    readFileReturnValue.UploadFileContent = string.Format("{1}报损子单:{0}条", ct, str);  //内容设置  
                    ErrorHandler.LogErrorBy("成功读取" + ct + "条报损子单(" + str + ")信息");
                }
                else
                {
                    // The error text reports Count minus ct as failed. For example, a list of 5
                    // with ct 3 gives 成功读取3条，失败2条. isSuccess is set false and the counters are not
                    // increased.
                    readFileReturnValue.strReturnInfo += "读取报损子单(" + str + ")信息时出现错误，成功读取" + ct + "条，失败" + (lstJXC_Trd_LOListByIO.Count - ct) + "条\r\n";
                    ErrorHandler.LogErrorBy("读取报损子单(" + str + ")信息时出现错误，成功读取" + ct + "条，失败" + (lstJXC_Trd_LOListByIO.Count - ct) + "条");
                    readFileReturnValue.isSuccess = false;
                }
            }
            else if (sunYiStatus == LOStatus.OVERPLUS)
            {
                // Overflow follows the same success and error path as loss, with 报溢 in every
                // message.
                if (ct == lstJXC_Trd_LOListByIO.Count)  //判断数量是否一致
                {
                    buildFileDataCount += ct;
                    BuildTypeCount += ct;
                    readFileReturnValue.strReturnInfo += "成功读取" + ct + "条报溢子单(" + str + ")信息\r\n";
                    readFileReturnValue.UploadFileContent = string.Format("{1}报溢子单:{0}条", ct, str);  //内容设置 
                    ErrorHandler.LogErrorBy("成功读取" + ct + "条报溢子单(" + str + ")信息");
                }
                else
                {
                    readFileReturnValue.strReturnInfo += "读取报溢子单(" + str + ")信息时出现错误，成功读取" + ct + "条，失败" + (lstJXC_Trd_LOListByIO.Count - ct) + "条\r\n";
                    ErrorHandler.LogErrorBy("读取报溢子单(" + str + ")信息时出现错误，成功读取" + ct + "条，失败" + (lstJXC_Trd_LOListByIO.Count - ct) + "条");
                    readFileReturnValue.isSuccess = false;
                }
            }
            #endregion
            // The object passed in is returned after being filled, carrying the object list, the
            // file text and the summary together.
            return readFileReturnValue;
        }
        #endregion
    }
}
