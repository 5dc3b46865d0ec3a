/*
 * Turns a list of purchase-return detail rows into one of two outputs, chosen by the global
 * wjstate flag. When wjstate is "1", each row is appended to readFileReturnValue.strReturnFileInfo
 * as fixed-position text fields. Otherwise each row becomes a detail element under the caller's
 * Root, and the matching return header row and the row's monitor codes are looked up to fill it.
 * In both modes a counter goes up once per row, and the same summary step at the end updates the
 * shared static counters, the result messages and the log. The caller supplies doc and Root and
 * keeps them; this code only appends to them.
 */
using System.Collections.Generic;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using System.Xml;
using System;

namespace Evsatra.Common.DTransfer
{
    public partial class DTransferService
    {
        /// <summary>
        /// Returns the same readFileReturnValue it was given, with text or status appended. The
        /// list must not be null, since Count is read on every path; an empty list takes the
        /// success branch with a count of zero.
        /// </summary>
        public static ReadFileReturnValue BuildRtnOutListInfo(List<JXC_Trd_RtnOutListByIO> lstJXC_Trd_RtnOutListByIO, ReadFileReturnValue readFileReturnValue, ReadType readType, XmlDocument doc, XmlElement Root)
        {
            // tryCount is compared with the list size at the end; str is the add/modify label
            // placed in the messages; strOprType is the first text line of each record in text
            // mode.
            int tryCount = 0; string str = string.Empty; string strOprType = string.Empty;
            // Only the append and update read types set the labels. Any other ReadType leaves str
            // and strOprType empty, so text records then start with the goods-type line, and the
            // XML cllx element is left empty.
            if (readType == ReadType.AppendOppoReport)
            {
                str = "新增";
                strOprType = "0、、、\r\n";
            }
            else if (readType == ReadType.UpdateOppoReport)
            {
                str = "修改";
                strOprType = "1、、、\r\n";
            }
            // Any value other than "1", null included, takes the XML branch below.
            if (GlobalConst.GetInstance().wjstate == "1")
            {
                //生成文件导出
                for (int i = 0; i < lstJXC_Trd_RtnOutListByIO.Count; i++)
                {
                    // A record is a fixed sequence of lines, each ending in "、、、" plus CRLF, and
                    // the reader goes by position, so lines must not be reordered, added or
                    // dropped without changing the consumer too.
                    readFileReturnValue.strReturnFileInfo += strOprType;//操作类型
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].GoodType + "、、、\r\n";//T_CD_GoodsType
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].RtnNo + "、、、\r\n";//T_JXC_Trd_RtnOutList_RtnNo
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].ID + "、、、\r\n";//T_JXC_Trd_RtnOutList_ID
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].GoodStdCode + "、、、\r\n";//通用编码
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].GoodCode + "、、、\r\n";//企业编码
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].ApvNo + "、、、\r\n";//批准文号
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].GoodName + "、、、\r\n";//名称
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].DrugName + "、、、\r\n";//商品通用名
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].Factory + "、、、\r\n";//生产厂家
                    // An empty field still takes its slot here, so every later field keeps its
                    // position.
                    readFileReturnValue.strReturnFileInfo += "、、、\r\n";//剂型
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].Style + "、、、\r\n";//T_CD_GoodsMain_Style
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].DoesType + "、、、\r\n";//批准文号中的剂型
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].BatchNo + "、、、\r\n";//批次编号
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].Unit + "、、、\r\n";//单位
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].Quantity + "、、、\r\n";//数量
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].Price + "、、、\r\n";//单价
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].TotalAmt + "、、、\r\n";//总价
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].MonCode.ToString() + "、、、\r\n";//监管码
                    // UsefulDate is nullable; a missing date writes an empty slot so the position
                    // count does not shift.
                    if (lstJXC_Trd_RtnOutListByIO[i].UsefulDate != null)
                    {
                        // Keeps only year and month; the day is dropped, the same as in the XML
                        // yxqz element.
                        readFileReturnValue.strReturnFileInfo += ((DateTime)lstJXC_Trd_RtnOutListByIO[i].UsefulDate).ToString("yyyy-MM") + "、、、\r\n";//T_JXC_Trd_RtnOutList_UsefulDate
                    }
                    else
                    {
                        readFileReturnValue.strReturnFileInfo += "、、、\r\n";//T_JXC_Trd_RtnOutList_UsefulDate
                    }
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].IsImport.ToString() + "、、、\r\n";//T_JXC_Trd_RtnOutList_IsImport
                    // Unit is written a second time here, in a separate slot from the one written
                    // after the batch number.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].Unit + "、、、\r\n";//T_JXC_Trd_RtnOutList_Unit
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].MinUnit + "、、、\r\n";//T_JXC_Trd_RtnOutList_MinUnit
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].MinUnitCount + "、、、\r\n";//T_JXC_Trd_RtnOutList_MinUnitCount
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].ConvertRate + "、、、\r\n";//T_JXC_Trd_RtnOutList_ConvertRate
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].GoodBarCode + "、、、\r\n";//T_JXC_Trd_RtnOutList_GoodBarCode
                    // RtnTime is cast with no null check, unlike UsefulDate, and is formatted to
                    // the second in 24-hour time.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].RtnTime.ToString("yyyy-MM-dd HH:mm:ss") + "、、、\r\n";//T_JXC_Trd_RtnOutList_RtnTime
                    // The last field ends with "；；；" instead of "、、、", which marks the end of one
                    // record.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnOutListByIO[i].GbCode + "；；；\r\n";
                    //传输成功，tryCount加1
                    tryCount += 1;
                }

                //支持无子单传输
                if (lstJXC_Trd_RtnOutListByIO.Count == 0)
                {
                    // With no rows, a lone record terminator is still written, so the output holds
                    // an empty record rather than nothing.
                    readFileReturnValue.strReturnFileInfo += "；；；\r\n";
                }
            }
            else
            {
                // Declared once and reassigned for every row; each loop pass creates a new
                // element, so earlier details are not overwritten.
                XmlElement detail;
                XmlAttribute xmlAttributes;
                //生成xml
                for (int i = 0; i < lstJXC_Trd_RtnOutListByIO.Count; i++)
                {
                    // Each row fetches its own header by return number. Single quotes in RtnNo are
                    // doubled so a quote cannot end the SQL literal early, so O'Neil becomes
                    // O''Neil inside the filter.
                    JXC_Trd_RtnOutMainByIO jXC_Trd_RtnOutMainByIO = GetModelByIORtnOutMain(("RtnNo='" + Convert.ToString((object)lstJXC_Trd_RtnOutListByIO[i].RtnNo).Replace("'", "''") + "'"), "");
                    // When no header matches, an empty header object is used instead, so the
                    // header fields below get default values rather than a null reference
                    // exception.
                    if (jXC_Trd_RtnOutMainByIO == null)
                    {
                        jXC_Trd_RtnOutMainByIO = new JXC_Trd_RtnOutMainByIO();
                    }
                    // The pzlx attribute carries the numeric GoodType, and the goods-type checks
                    // further down pick which child elements follow.
                    detail = doc.CreateElement("detail");
                    xmlAttributes = doc.CreateAttribute("pzlx");
                    xmlAttributes.Value = lstJXC_Trd_RtnOutListByIO[i].GoodType.ToString();
                    detail.Attributes.Append(xmlAttributes);
                    // The detail element is attached to Root before its children are added;
                    // children appended later still show up, because the same element object is
                    // filled in.
                    Root.AppendChild(detail);

                    XmlElement cllx = doc.CreateElement("cllx");//操作类型
                    // The XML codes differ from the text mode codes: add is "1" here but "0" in
                    // strOprType, and modify is "2" here but "1".
                    if (readType == ReadType.AppendOppoReport)
                    {
                        cllx.InnerText = "1";
                    }
                    else if (readType == ReadType.UpdateOppoReport)
                    {
                        cllx.InnerText = "2";
                    }
                    detail.AppendChild(cllx);

                    XmlElement jylx = doc.CreateElement("jylx");//交易类型
                    // The transaction type is the same constant for every row this method writes.
                    jylx.InnerText = "4";
                    detail.AppendChild(jylx);

                    XmlElement qdbh = doc.CreateElement("qdbh");//渠道编号
                    // The channel number comes from the detail row's ID, while zdjh takes RtnNo
                    // from the header, which is empty when the header lookup failed.
                    qdbh.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].ID);
                    detail.AppendChild(qdbh);

                    XmlElement zdjh = doc.CreateElement("zdjh");//终端交易号
                    zdjh.InnerText = CommonHandle.GetTirmStr(jXC_Trd_RtnOutMainByIO.RtnNo);
                    detail.AppendChild(zdjh);

                    XmlElement syjydjh = doc.CreateElement("syjydjh");//上游交易订单号
                    syjydjh.InnerText = "";
                    detail.AppendChild(syjydjh);

                    XmlElement jysm = doc.CreateElement("jysm");//交易说明
                    jysm.InnerText = "";
                    detail.AppendChild(jysm);

                    XmlElement jyrq = doc.CreateElement("jyrq");//交易日期
                    // The XML date comes from the header's RtnTime, while text mode uses the
                    // detail row's RtnTime.
                    jyrq.InnerText = jXC_Trd_RtnOutMainByIO.RtnTime.ToString("yyyy-MM-dd HH:mm:ss");//T_JXC_Trd_RtnOutMain_RtnTime
                    detail.AppendChild(jyrq);

                    XmlElement wlqyid = doc.CreateElement("wlqyid");//往来企业ID
                    // Only imported headers send the supplier ID; for any other header the partner
                    // ID is the fixed "-1", and the supplier name and area are still sent.
                    if (jXC_Trd_RtnOutMainByIO.IsImport)
                    {
                        wlqyid.InnerText = CommonHandle.GetTirmStr(jXC_Trd_RtnOutMainByIO.SupplierID);
                    }
                    else
                    {
                        wlqyid.InnerText = "-1";
                    }
                    detail.AppendChild(wlqyid);

                    XmlElement grzjlxbm = doc.CreateElement("grzjlxbm");//管理证件类型编码
                    grzjlxbm.InnerText = "";
                    detail.AppendChild(grzjlxbm);

                    XmlElement wlqymc = doc.CreateElement("wlqymc");//往来企业名称
                    wlqymc.InnerText = CommonHandle.GetTirmStr(jXC_Trd_RtnOutMainByIO.SupplierName);
                    detail.AppendChild(wlqymc);

                    XmlElement wlqydqbm = doc.CreateElement("wlqydqbm");//往来企业所在地区编码
                    wlqydqbm.InnerText = CommonHandle.GetTirmStr(jXC_Trd_RtnOutMainByIO.AreaCode);
                    detail.AppendChild(wlqydqbm);

                    XmlElement wlqydqmc = doc.CreateElement("wlqydqmc");//往来企业所在地区名称
                    // The area name is looked up only when a code exists; a null code gives an
                    // empty name without calling GetAreaName.
                    if (jXC_Trd_RtnOutMainByIO.AreaCode != null)
                    {
                        wlqydqmc.InnerText = CommonHandle.GetTirmStr(GetAreaName(jXC_Trd_RtnOutMainByIO.AreaCode));
                    }
                    else
                    {
                        wlqydqmc.InnerText = "";
                    }
                    detail.AppendChild(wlqydqmc);

                    XmlElement wlqylx = doc.CreateElement("wlqylx");//往来企业类型
                    wlqylx.InnerText = jXC_Trd_RtnOutMainByIO.SupplierType.ToString();
                    detail.AppendChild(wlqylx);

                    XmlElement qyid = doc.CreateElement("qyid");//企业ID
                    // CoID is a member of the class, not of the row, so every detail carries the
                    // same enterprise ID.
                    qyid.InnerText = CommonHandle.GetTirmStr(CoID);
                    detail.AppendChild(qyid);

                    XmlElement sccj = doc.CreateElement("sccj");//生产厂家
                    sccj.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].Factory);
                    detail.AppendChild(sccj);

                    // GoodType 0 gets the drug block. The later checks are separate ifs, not
                    // else-ifs, so one row can match several blocks; for type 0 this block and the
                    // GoodType != 1 block both apply.
                    if (lstJXC_Trd_RtnOutListByIO[i].GoodType == 0)//药品
                    {
                        XmlElement yptym = doc.CreateElement("yptym");//药品通用名
                        // Both the generic name and the trade name are filled from GoodName;
                        // DrugName is not used in the drug block.
                        yptym.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].GoodName);//T_JXC_Trd_RtnOutList_GoodName
                        detail.AppendChild(yptym);

                        XmlElement spmc = doc.CreateElement("spmc");//商品名称
                        spmc.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].GoodName);//T_JXC_Trd_RtnOutList_GoodName
                        detail.AppendChild(spmc);

                        XmlElement spid = doc.CreateElement("spid");//商品ID
                        spid.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].GoodStdCode);//T_JXC_Trd_RtnOutList_GoodStdCode
                        detail.AppendChild(spid);

                        XmlElement qyspid = doc.CreateElement("qyspid");//企业商品ID
                        qyspid.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].GoodCode);//T_JXC_Trd_RtnOutList_GoodCode
                        detail.AppendChild(qyspid);

                        XmlElement sfcl = doc.CreateElement("sfcl");//是否拆零
                        // The bool is written as "1" or "0" rather than as .NET's True or False.
                        sfcl.InnerText = lstJXC_Trd_RtnOutListByIO[i].IsRetailUnit ? "1" : "0";//T_JXC_Trd_RtnOutList_IsRetailUnit
                        detail.AppendChild(sfcl);

                        XmlElement clbl = doc.CreateElement("clbl");//拆零比例
                        clbl.InnerText = lstJXC_Trd_RtnOutListByIO[i].RetailRate.ToString();//T_JXC_Trd_RtnOutList_RetailRate
                        detail.AppendChild(clbl);

                        XmlElement gg = doc.CreateElement("gg");//品种规格
                        gg.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].Style);//T_JXC_Trd_RtnOutList_Style
                        detail.AppendChild(gg);

                        // The filter uses the detail row's ID, with quotes doubled as in the
                        // header lookup; the last ToString call returns the same string.
                        string sqlJgmStr = string.Format(@" TrdID='{0}'", Convert.ToString((object)lstJXC_Trd_RtnOutListByIO[i].ID).Replace("'", "''")).ToString();
                        string jgm = "";
                        List<JXC_Trd_MonCode> list = GetListMonCode(sqlJgmStr, "");
                        // Codes are joined with ";;;" and the trailing separator is cut off. For
                        // two codes A and B the loop builds "A;;;B;;;", length 8, and Substring(0,
                        // 5) gives "A;;;B". With no codes jgm stays empty, which is also why the
                        // Count check must come before Substring.
                        if (list.Count > 0)
                        {
                            foreach (var item in list)
                            {
                                jgm += item.MonCode + ";;;";
                            }
                            jgm = jgm.Substring(0, jgm.Length - 3);
                        }
                        XmlElement jgmElement = doc.CreateElement("jgm");//监管码
                        jgmElement.InnerText = CommonHandle.GetTirmStr(jgm);
                        detail.AppendChild(jgmElement);

                        XmlElement jgmgsidElement = doc.CreateElement("jgmgsid");//监管码公司ID
                        jgmgsidElement.InnerText = CommonHandle.GetTirmStr(jXC_Trd_RtnOutMainByIO.CorpMonCode);
                        detail.AppendChild(jgmgsidElement);
                    }

                    // GoodType 1 gets the device block and, because of the != 1 check below, no
                    // approval-number or packaging fields.
                    if (lstJXC_Trd_RtnOutListByIO[i].GoodType == 1)//器械
                    {
                        XmlElement qxmc = doc.CreateElement("qxmc");//器械名称
                        qxmc.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].GoodName);//T_JXC_Trd_RtnOutList_GoodName
                        detail.AppendChild(qxmc);

                        XmlElement ggxh = doc.CreateElement("ggxh");//规格型号
                        ggxh.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].Style);//T_JXC_Trd_RtnOutList_Style
                        detail.AppendChild(ggxh);

                        XmlElement zczh = doc.CreateElement("zczh");//注册证号
                        zczh.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].RegNo);//T_JXC_Trd_RtnOutList_RegNo
                        detail.AppendChild(zczh);

                        XmlElement scg = doc.CreateElement("scg");//生产国
                        scg.InnerText = "";
                        detail.AppendChild(scg);

                        XmlElement flmc = doc.CreateElement("flmc");//分类名称
                        flmc.InnerText = "";
                        detail.AppendChild(flmc);

                        XmlElement gllb = doc.CreateElement("gllb");//管理类别
                        // DrugType 1, 2 and 3 map to the class one, two and three labels; any
                        // other value leaves gllb empty, but the element is still appended.
                        if (lstJXC_Trd_RtnOutListByIO[i].DrugType == 1)
                        {
                            gllb.InnerText = "一类";
                        }
                        else if (lstJXC_Trd_RtnOutListByIO[i].DrugType == 2)
                        {
                            gllb.InnerText = "二类";
                        }
                        else if (lstJXC_Trd_RtnOutListByIO[i].DrugType == 3)
                        {
                            gllb.InnerText = "三类";
                        }
                        detail.AppendChild(gllb);

                        XmlElement jldw = doc.CreateElement("jldw");//计量单位
                        jldw.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].Unit);//T_JXC_Trd_RtnOutList_Unit
                        detail.AppendChild(jldw);
                    }

                    // Every type except 1 gets this block, including types not named in the
                    // comments, such as a type 4.
                    if (lstJXC_Trd_RtnOutListByIO[i].GoodType != 1)//药品type 0  保健品type 2 化妆品type 3
                    {	//备案方式1

                        XmlElement pzwh = doc.CreateElement("pzwh");//批准文号
                        pzwh.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].ApvNo);
                        detail.AppendChild(pzwh);

                        XmlElement jx = doc.CreateElement("jx");//剂型
                        jx.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].DoesType);//T_JXC_Trd_RtnOutList_DoesType
                        detail.AppendChild(jx);

                        XmlElement bzdw = doc.CreateElement("bzdw");//包装单位
                        bzdw.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].Unit);//T_JXC_Trd_RtnOutList_Unit
                        detail.AppendChild(bzdw);

                        XmlElement bzgg = doc.CreateElement("bzgg");//包装规格
                        // The packaging spec is the numeric ConvertRate written with ToString, so
                        // its format follows the current culture settings.
                        bzgg.InnerText = lstJXC_Trd_RtnOutListByIO[i].ConvertRate.ToString();//T_JXC_Trd_RtnOutList_ConvertRate
                        detail.AppendChild(bzgg);
                    }

                    XmlElement dj = doc.CreateElement("dj");//单价
                    // dj, tm and ph are written for every goods type, after the type blocks above,
                    // so their place in the detail depends on which blocks came first.
                    dj.InnerText = lstJXC_Trd_RtnOutListByIO[i].Price.ToString();//T_JXC_Trd_RtnOutList_Price
                    detail.AppendChild(dj);

                    XmlElement tm = doc.CreateElement("tm");//条码
                    tm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].GoodBarCode);
                    detail.AppendChild(tm);

                    XmlElement ph = doc.CreateElement("ph");//批号
                    ph.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].BatchNo);//T_JXC_Trd_RtnOutList_BatchNo
                    detail.AppendChild(ph);

                    // Types 2 and 3 share this block; type 3 then adds the applicant and form
                    // fields, and type 2 adds category and license fields. Each of them has
                    // already had the approval-number block above.
                    if (lstJXC_Trd_RtnOutListByIO[i].GoodType == 2 || lstJXC_Trd_RtnOutListByIO[i].GoodType == 3)
                    {	//备案方式1-保健品、化妆品
                        XmlElement zxdw = doc.CreateElement("zxdw");//最小单位
                        zxdw.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].Unit);//T_JXC_Trd_RtnOutList_Unit
                        detail.AppendChild(zxdw);

                        XmlElement spm = doc.CreateElement("spm");//商品名
                        spm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].GoodName);//T_JXC_Trd_RtnOutList_GoodName
                        detail.AppendChild(spm);

                        XmlElement cpzwm = doc.CreateElement("cpzwm");//产品中文名
                        cpzwm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].DrugName);//T_JXC_Trd_RtnOutList_DrugName
                        detail.AppendChild(cpzwm);

                        XmlElement cpywm = doc.CreateElement("cpywm");//产品英文名
                        cpywm.InnerText = "";
                        detail.AppendChild(cpywm);

                        XmlElement cpfl = doc.CreateElement("cpfl");//产品分类
                        cpfl.InnerText = "";
                        detail.AppendChild(cpfl);

                        XmlElement scqyzwm = doc.CreateElement("scqyzwm");//生产企业名
                        scqyzwm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].Factory);//T_JXC_Trd_RtnOutList_Factory
                        detail.AppendChild(scqyzwm);

                        XmlElement cpgg = doc.CreateElement("cpgg");//产品规格
                        cpgg.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].Style);//T_JXC_Trd_RtnOutList_Style
                        detail.AppendChild(cpgg);
                    }

                    if (lstJXC_Trd_RtnOutListByIO[i].GoodType == 3)
                    {	//备案方式1-化妆品
                        XmlElement sqrzwmc = doc.CreateElement("sqrzwmc");//申请人中文名称
                        sqrzwmc.InnerText = "";
                        detail.AppendChild(sqrzwmc);

                        XmlElement sqrywmc = doc.CreateElement("sqrywmc");//申请人英文名称
                        sqrywmc.InnerText = "";
                        detail.AppendChild(sqrywmc);

                        XmlElement sqrdz = doc.CreateElement("sqrdz");//申请人地址
                        sqrdz.InnerText = "";
                        detail.AppendChild(sqrdz);

                        XmlElement cpjx = doc.CreateElement("cpjx");//产品剂型
                        cpjx.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnOutListByIO[i].DoesType);//T_JXC_Trd_RtnOutList_DoesType
                        detail.AppendChild(cpjx);
                    }

                    if (lstJXC_Trd_RtnOutListByIO[i].GoodType == 2)
                    {	//备案方式1-保健品
                        XmlElement cplb = doc.CreateElement("cplb");//产品类别
                        cplb.InnerText = "";
                        detail.AppendChild(cplb);

                        XmlElement wsxkzh = doc.CreateElement("wsxkzh");//卫生许可证号
                        // The license number comes from the header's LicenseName, so it is empty
                        // when the header lookup failed.
                        wsxkzh.InnerText = CommonHandle.GetTirmStr(jXC_Trd_RtnOutMainByIO.LicenseName);
                        detail.AppendChild(wsxkzh);
                    }

                    XmlElement yxqz = doc.CreateElement("yxqz");//有效期至
                    // Same handling as in text mode: null gives an empty element, otherwise year
                    // and month only.
                    if (lstJXC_Trd_RtnOutListByIO[i].UsefulDate == null)
                    {
                        yxqz.InnerText = "";
                    }
                    else
                    {
                        yxqz.InnerText = ((DateTime)lstJXC_Trd_RtnOutListByIO[i].UsefulDate).ToString("yyyy-MM");//T_JXC_Trd_RtnOutList_UsefulDate
                    }
                    detail.AppendChild(yxqz);

                    XmlElement jysl = doc.CreateElement("jysl");//交易数量
                    // Quantity and TotalAmt are written with plain ToString, so their number
                    // format follows the current culture settings.
                    jysl.InnerText = lstJXC_Trd_RtnOutListByIO[i].Quantity.ToString();//T_JXC_Trd_RtnOutList_Quantity
                    detail.AppendChild(jysl);

                    XmlElement jyje = doc.CreateElement("jyje");//交易金额
                    jyje.InnerText = lstJXC_Trd_RtnOutListByIO[i].TotalAmt.ToString();//T_JXC_Trd_RtnOutList_TotalAmt
                    detail.AppendChild(jyje);

                    //传输成功，tryCount加1
                    tryCount += 1;
                }
            }

            // The check compares rows counted with rows given. An exception in either loop leaves
            // the method before this point, so this summary step does not run in that case.
            if (tryCount == lstJXC_Trd_RtnOutListByIO.Count)
            {
                // These counters are static members shared by every call in this class and only
                // grow here, so the caller decides when they reset.
                BuildTypeCount += tryCount;
                buildFileDataCount += tryCount;
                // strReturnInfo is appended to, but UploadFileContent is replaced, so after
                // several calls it describes only the last batch.
                readFileReturnValue.strReturnInfo += "成功读取" + tryCount + "条购进退出子单(" + str + ")信息\r\n";
                readFileReturnValue.UploadFileContent = string.Format("{1}购进退出子单:{0}条", tryCount, str);
                ErrorHandler.LogErrorBy("成功读取" + tryCount + "条购进退出子单(" + str + ")信息");
            }
            else
            {
                // The failure branch reports the split between read and failed rows, sets
                // isSuccess to false and leaves the shared counters and UploadFileContent
                // unchanged.
                readFileReturnValue.strReturnInfo += "读取购进退出子单(" + str + ")信息时出现错误，成功读取" + tryCount + "条，失败" + (lstJXC_Trd_RtnOutListByIO.Count - tryCount) + "条\r\n";
                ErrorHandler.LogErrorBy("读取购进退出子单(" + str + ")信息时出现错误，成功读取" + tryCount + "条，失败" + (lstJXC_Trd_RtnOutListByIO.Count - tryCount) + "条");
                readFileReturnValue.isSuccess = false;
            }
            return readFileReturnValue;
        }
    }
}
