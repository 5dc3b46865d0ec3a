/*
 * Turns a list of purchase detail rows into export output, either as delimited text or as XML
 * detail elements, and records how many rows were written. BuildBuyListInfo first maps readType to
 * an operation label and code, then checks the global wjstate setting: "1" selects the text mode,
 * which appends each row to strReturnFileInfo, and any other value selects the XML mode, which
 * looks up each row's purchase header by InStkNo and appends a detail element under the caller's
 * Root. Both modes feed one count, which at the end updates the class-level buildFileDataCount and
 * BuildTypeCount totals and the messages on readFileReturnValue. EscapeSqlLiteral doubles single
 * quotes in values placed into the lookup where clauses.
 */
using System.Collections.Generic;
using System.Xml;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using System;

namespace Evsatra.Common.DTransfer
{
    public partial class DTransferService
    {

        #region 生成清单信息
        /// <summary>
        /// 生成购进类型单主子信息
        /// </summary>
        public static ReadFileReturnValue BuildBuyListInfo(List<JXC_Trd_BuyListByIO> lstJXC_Trd_BuyListByIO, ReadFileReturnValue readFileReturnValue, ReadType readType, XmlDocument doc, XmlElement Root)
        {
            // Incremented once for each row either loop finishes, then compared with the list size
            // at the end to choose the success or error report.
            int count = 0;
            #region 生成新增清单下载信息
            // updOrDel only goes into the status and log messages; oper is written as the first
            // line of every text-mode record.
            string updOrDel = string.Empty;
            string oper = string.Empty;
            // For any readType other than Download or Update, both strings stay empty. The
            // messages then carry "()" and the text mode writes no operation line, and the XML
            // cllx element is left empty.
            if (readType == ReadType.Download)
            {
                updOrDel = "新增";
                // Download gives code 0 in text mode, while the XML mode below writes cllx 1 for
                // the same case.
                oper = "0、、、\r\n";
            }
            else if (readType == ReadType.Update)
            {
                // Update gives code 1 in text mode, while the XML mode writes cllx 2.
                updOrDel = "修改";
                oper = "1、、、\r\n";
            }
            //使用zk模式
            if (GlobalConst.GetInstance().wjstate == "1")
            {
                // Text mode: each row becomes one record of unnamed fields, each ending in "、、、"
                // and a line break, so the order of the lines below is the record layout.
                for (int i = 0; i < lstJXC_Trd_BuyListByIO.Count; i++)
                {
                    // Because oper is repeated per row, a Download with three rows writes "0、、、"
                    // three times, once at the head of each record.
                    readFileReturnValue.strReturnFileInfo += oper;
                    // After the operation line the fields run GoodType, InStkNo, ID, GoodStdCode,
                    // GoodCode, ApvNo, GoodName, DrugName, Factory, a blank, Style and so on to
                    // GbCode, 27 in all; adding or removing a line shifts every later field.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].GoodType + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].InStkNo + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].ID + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].GoodStdCode + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].GoodCode + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].ApvNo + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].GoodName + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].DrugName + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].Factory + "、、、\r\n";
                    // The tenth field is always written empty, yet it must stay to keep Style and
                    // the fields after it in their places.
                    readFileReturnValue.strReturnFileInfo += "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].Style + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].DoesType + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].BatchNo + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].Unit + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].Quantity + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].Price + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].TotalAmt + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].MonCode.ToString() + "、、、\r\n";
                    // A row with no expiry date still writes an empty field so the field count per
                    // record stays fixed.
                    if (lstJXC_Trd_BuyListByIO[i].UsefulDate == null)
                    {
                        readFileReturnValue.strReturnFileInfo += "、、、\r\n";
                    }
                    else
                    {
                        // Only year and month are written; the day of the expiry date is dropped.
                        readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].UsefulDate.Value.ToString("yyyy-MM") + "、、、\r\n";
                    }
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].IsImport + "、、、\r\n";
                    // Unit appears a second time here, so the 14th and 21st fields carry the same
                    // value.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].Unit + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].MinUnit + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].MinUnitCount + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].ConvertRate + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].GoodBarCode + "、、、\r\n";
                    // Text mode takes the arrival time from the detail row, whereas the XML jyrq
                    // element takes it from the header.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].GoodArrTime.ToString("yyyy-MM-dd HH:mm:ss") + "、、、\r\n";
                    // The last field ends with the full-width "；；；" instead of "、、、", which marks
                    // the end of one record.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_BuyListByIO[i].GbCode + "；；；\r\n";
                    count++;
                }
                if (lstJXC_Trd_BuyListByIO.Count == 0)
                {
                    // An empty list still writes a lone record terminator, so the text output is
                    // never left without one.
                    readFileReturnValue.strReturnFileInfo += "；；；\r\n";
                }
            }
            //使用sql直接插入模式文件名生成
            else
            {
                // XML mode: each row becomes one detail element under Root, built from the row
                // plus its purchase header.
                for (int i = 0; i < lstJXC_Trd_BuyListByIO.Count; i++)
                {
                    // The header is fetched once per row, so rows sharing an InStkNo repeat the
                    // same lookup; the value is passed through EscapeSqlLiteral before being
                    // quoted into the where clause.
                    JXC_Trd_BuyMainByIO MainByIOModel = GetModelByIOBuyMain("InStkNo='" + EscapeSqlLiteral(lstJXC_Trd_BuyListByIO[i].InStkNo) + "'", "");
                    if (MainByIOModel == null)  //单头为新增的时候
                    {
                        // With no header found, a blank header is used, so zdjh, syjydjh, jyrq and
                        // the supplier elements take its default values rather than anything from
                        // the row.
                        MainByIOModel = new JXC_Trd_BuyMainByIO();
                    }

                    // The pzlx attribute carries the row's GoodType as a number, the same value
                    // that picks the type-specific blocks below.
                    XmlElement QD = doc.CreateElement("detail");
                    XmlAttribute att_pzlx = doc.CreateAttribute("pzlx");
                    att_pzlx.Value = lstJXC_Trd_BuyListByIO[i].GoodType.ToString();
                    QD.Attributes.Append(att_pzlx);
                    // The element is attached to Root before its children exist; later AppendChild
                    // calls on the same node still land inside the document.
                    Root.AppendChild(QD);

                    // For a readType other than Download or Update this element stays empty but is
                    // still appended.
                    XmlElement cllx = doc.CreateElement("cllx");
                    if (readType == ReadType.Download)
                    {
                        cllx.InnerText = "1";
                    }
                    else if (readType == ReadType.Update)
                    {
                        cllx.InnerText = "2";
                    }
                    QD.AppendChild(cllx);

                    XmlElement jylx = doc.CreateElement("jylx");
                    // jylx is written as "1" for every row.
                    jylx.InnerText = "1";
                    QD.AppendChild(jylx);

                    XmlElement qdbh = doc.CreateElement("qdbh");
                    // qdbh comes from the detail row's ID, while zdjh below comes from the
                    // header's InStkNo.
                    qdbh.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].ID);
                    QD.AppendChild(qdbh);

                    XmlElement zdjh = doc.CreateElement("zdjh");
                    zdjh.InnerText = CommonHandle.GetTirmStr(MainByIOModel.InStkNo);
                    QD.AppendChild(zdjh);

                    XmlElement syjydjh = doc.CreateElement("syjydjh");
                    syjydjh.InnerText = CommonHandle.GetTirmStr(MainByIOModel.UpStreamNo);
                    QD.AppendChild(syjydjh);

                    XmlElement jysm = doc.CreateElement("jysm");
                    jysm.InnerText = "";
                    QD.AppendChild(jysm);

                    XmlElement jyrq = doc.CreateElement("jyrq");
                    // A header without GoodArrTime gives an empty element.
                    jyrq.InnerText = MainByIOModel.GoodArrTime == null ? "" : MainByIOModel.GoodArrTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    QD.AppendChild(jyrq);

                    XmlElement wlqyid = doc.CreateElement("wlqyid");
                    // Only a header whose IsImport is true supplies SupplierID; any other value,
                    // including a blank header, gives "-1".
                    if (MainByIOModel.IsImport == true)
                    {
                        wlqyid.InnerText = CommonHandle.GetTirmStr(MainByIOModel.SupplierID);
                    }
                    else
                    {
                        wlqyid.InnerText = "-1";
                    }

                    QD.AppendChild(wlqyid);

                    //本单位系统编码
                    XmlElement grzjlxbm = doc.CreateElement("grzjlxbm");
                    grzjlxbm.InnerText = "";
                    QD.AppendChild(grzjlxbm);

                    XmlElement wlqymc = doc.CreateElement("wlqymc");
                    wlqymc.InnerText = CommonHandle.GetTirmStr(MainByIOModel.SupplierName);
                    QD.AppendChild(wlqymc);

                    XmlElement wlqydqbm = doc.CreateElement("wlqydqbm");
                    wlqydqbm.InnerText = CommonHandle.GetTirmStr(MainByIOModel.AreaCode);
                    QD.AppendChild(wlqydqbm);


                    XmlElement wlqydqmc = doc.CreateElement("wlqydqmc");
                    // The area name is looked up only when the header has an area code; otherwise
                    // the element is written empty.
                    if (MainByIOModel.AreaCode != null)
                    {
                        wlqydqmc.InnerText = CommonHandle.GetTirmStr(GetAreaName(MainByIOModel.AreaCode));
                    }
                    else
                    {
                        wlqydqmc.InnerText = "";
                    }
                    QD.AppendChild(wlqydqmc);

                    XmlElement wlqylx = doc.CreateElement("wlqylx");
                    // SupplierType is written through ToString, so its raw value is emitted as is.
                    wlqylx.InnerText = MainByIOModel.SupplierType.ToString();
                    QD.AppendChild(wlqylx);

                    XmlElement qyid = doc.CreateElement("qyid");
                    // Every detail element carries the same CoID, the class-level value rather
                    // than anything from the row or header.
                    qyid.InnerText = CommonHandle.GetTirmStr(CoID);
                    QD.AppendChild(qyid);
                    //生产企业
                    XmlElement sccj = doc.CreateElement("sccj");
                    sccj.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].Factory);
                    QD.AppendChild(sccj);

                    //药品类型
                    if (lstJXC_Trd_BuyListByIO[i].GoodType == (int)LMDL.YP)
                    {
                        //药品、器械通用名
                        XmlElement yptym = doc.CreateElement("yptym");
                        // A YP row gets this block and then the non-QX block further down; yptym
                        // and spmc below are both filled from GoodName.
                        yptym.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].GoodName);
                        QD.AppendChild(yptym);

                        //药品、器械商品名
                        XmlElement spmc = doc.CreateElement("spmc");
                        spmc.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].GoodName);
                        QD.AppendChild(spmc);

                        //交换品种编码
                        XmlElement spid = doc.CreateElement("spid");
                        spid.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].GoodStdCode);
                        QD.AppendChild(spid);

                        //本单位药品编码
                        XmlElement qyspid = doc.CreateElement("qyspid");
                        qyspid.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].GoodCode);
                        QD.AppendChild(qyspid);

                        //是否处理
                        XmlElement sfcl = doc.CreateElement("sfcl");
                        // Only IsRetailUnit equal to true gives "1"; any other value gives "0".
                        sfcl.InnerText = lstJXC_Trd_BuyListByIO[i].IsRetailUnit == true ? "1" : "0";
                        QD.AppendChild(sfcl);

                        //处理比例
                        XmlElement clbl = doc.CreateElement("clbl");
                        clbl.InnerText = lstJXC_Trd_BuyListByIO[i].RetailRate.ToString();
                        QD.AppendChild(clbl);

                        //规格
                        XmlElement gg = doc.CreateElement("gg");
                        gg.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].Style);
                        QD.AppendChild(gg);

                        // Monitoring codes are matched to the row by its ID stored as TrdID.
                        string whereMonCode = string.Format(" TrdID='{0}'", EscapeSqlLiteral(lstJXC_Trd_BuyListByIO[i].ID)).ToString(); 

                        string whereCondition = "";
                        List<JXC_Trd_MonCode> moncodes = GetListMonCode(whereMonCode,"");
                        // With no codes found, whereCondition stays empty and jgm is written
                        // empty.
                        if (moncodes.Count > 0)
                        {
                            foreach (JXC_Trd_MonCode info in moncodes)
                            {
                                // Codes are joined with ";;;" and the trailing separator is cut
                                // off, e.g. codes A and B give "A;;;B;;;" and then "A;;;B".
                                whereCondition += info.MonCode + ";;;";
                            }
                            whereCondition = whereCondition.Substring(0, whereCondition.Length - 3);
                        }
                        //监管码
                        XmlElement jgm = doc.CreateElement("jgm");
                        jgm.InnerText = CommonHandle.GetTirmStr(whereCondition);
                        QD.AppendChild(jgm);

                        //监管码归属
                        XmlElement jgmgsid = doc.CreateElement("jgmgsid");
                        jgmgsid.InnerText = CommonHandle.GetTirmStr(MainByIOModel.CorpMonCode);
                        QD.AppendChild(jgmgsid);
                    }


                    //器械类型
                    if (lstJXC_Trd_BuyListByIO[i].GoodType == (int)LMDL.QX)
                    {
                        //器械名称
                        XmlElement qxmc = doc.CreateElement("qxmc");
                        // A QX row gets only this block of the type-specific ones, so it has no
                        // pzwh, jx, bzdw or bzgg elements.
                        qxmc.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].GoodName);
                        QD.AppendChild(qxmc);

                        //规格型号
                        XmlElement ggxh = doc.CreateElement("ggxh");
                        ggxh.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].Style);
                        QD.AppendChild(ggxh);

                        //注册证号
                        XmlElement zczh = doc.CreateElement("zczh");
                        zczh.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].RegNo);
                        QD.AppendChild(zczh);

                        //生产国
                        XmlElement scg = doc.CreateElement("scg");
                        scg.InnerText = "";
                        QD.AppendChild(scg);

                        //分类名称
                        XmlElement flmc = doc.CreateElement("flmc");
                        flmc.InnerText = "";
                        QD.AppendChild(flmc);
                        //管理类别
                        XmlElement gllb = doc.CreateElement("gllb");
                        // DrugType 1, 2 and 3 map to the three class labels; any other value
                        // leaves gllb empty while still appending it.
                        if (lstJXC_Trd_BuyListByIO[i].DrugType == 1)
                        {
                            gllb.InnerText = "一类";
                        }
                        else if (lstJXC_Trd_BuyListByIO[i].DrugType == 2)
                        {
                            gllb.InnerText = "二类";
                        }
                        else if (lstJXC_Trd_BuyListByIO[i].DrugType == 3)
                        {
                            gllb.InnerText = "三类";
                        }
                        QD.AppendChild(gllb);

                        XmlElement jldw = doc.CreateElement("jldw");
                        jldw.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].Unit);
                        QD.AppendChild(jldw);
                    }
                    //非器械类型
                    if (lstJXC_Trd_BuyListByIO[i].GoodType != (int)LMDL.QX)
                    {
                        // Every type except QX, so YP, FYP and MJYJ rows, gets approval number,
                        // dosage form and packaging elements here.
                        XmlElement pzwh = doc.CreateElement("pzwh");
                        pzwh.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].ApvNo);
                        QD.AppendChild(pzwh);

                        XmlElement jx = doc.CreateElement("jx");
                        jx.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].DoesType);
                        QD.AppendChild(jx);

                        //包装单位
                        XmlElement bzdw = doc.CreateElement("bzdw");
                        bzdw.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].Unit);
                        QD.AppendChild(bzdw);

                        //包装规格
                        XmlElement bzgg = doc.CreateElement("bzgg");
                        // bzgg holds the ConvertRate number through ToString, not a trimmed string
                        // like its neighbours.
                        bzgg.InnerText = lstJXC_Trd_BuyListByIO[i].ConvertRate.ToString();
                        QD.AppendChild(bzgg);
                    }

                    //单价
                    XmlElement dj = doc.CreateElement("dj");
                    // Price, barcode and batch number are written for every row type, after
                    // whichever type blocks applied above.
                    dj.InnerText = lstJXC_Trd_BuyListByIO[i].Price.ToString();
                    QD.AppendChild(dj);

                    XmlElement tm = doc.CreateElement("tm");
                    tm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].GoodBarCode);
                    QD.AppendChild(tm);

                    XmlElement ph = doc.CreateElement("ph");
                    ph.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].BatchNo);
                    QD.AppendChild(ph);


                    //非药品，医药产品类型
                    if (lstJXC_Trd_BuyListByIO[i].GoodType == (int)LMDL.FYP || lstJXC_Trd_BuyListByIO[i].GoodType == (int)LMDL.MJYJ)
                    {
                        // Shared by FYP and MJYJ rows; each then gets its own extra block below.
                        XmlElement zxdw = doc.CreateElement("zxdw");
                        zxdw.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].Unit);
                        QD.AppendChild(zxdw);

                        XmlElement spm = doc.CreateElement("spm");
                        spm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].GoodName);
                        QD.AppendChild(spm);

                        XmlElement cpzwm = doc.CreateElement("cpzwm");
                        cpzwm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].DrugName);
                        QD.AppendChild(cpzwm);

                        XmlElement cpywm = doc.CreateElement("cpywm");
                        cpywm.InnerText = "";
                        QD.AppendChild(cpywm);

                        //产品分类
                        XmlElement cpfl = doc.CreateElement("cpfl");
                        cpfl.InnerText = "";
                        QD.AppendChild(cpfl);

                        XmlElement scqyzwm = doc.CreateElement("scqyzwm");
                        scqyzwm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].Factory);
                        QD.AppendChild(scqyzwm);

                        XmlElement cpgg = doc.CreateElement("cpgg");
                        cpgg.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].Style);
                        QD.AppendChild(cpgg);
                    }

                    //医药产品类型
                    if (lstJXC_Trd_BuyListByIO[i].GoodType == (int)LMDL.MJYJ)
                    {
                        // MJYJ rows get three fixed empty elements plus the dosage form as cpjx.
                        XmlElement sqrzwmc = doc.CreateElement("sqrzwmc");
                        sqrzwmc.InnerText = "";
                        QD.AppendChild(sqrzwmc);

                        XmlElement sqrywmc = doc.CreateElement("sqrywmc");
                        sqrywmc.InnerText = "";
                        QD.AppendChild(sqrywmc);

                        XmlElement sqrdz = doc.CreateElement("sqrdz");
                        sqrdz.InnerText = "";
                        QD.AppendChild(sqrdz);

                        XmlElement cpjx = doc.CreateElement("cpjx");
                        cpjx.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_BuyListByIO[i].DoesType);
                        QD.AppendChild(cpjx);
                    }
                    //非药品
                    if (lstJXC_Trd_BuyListByIO[i].GoodType == (int)LMDL.FYP)
                    {
                        // FYP rows take wsxkzh from the header's LicenseName, so a blank header
                        // gives its default value.
                        XmlElement cplb = doc.CreateElement("cplb");
                        cplb.InnerText = "";
                        QD.AppendChild(cplb);

                        XmlElement wsxkzh = doc.CreateElement("wsxkzh");
                        wsxkzh.InnerText = CommonHandle.GetTirmStr(MainByIOModel.LicenseName);
                        QD.AppendChild(wsxkzh);
                    }

                    //有效期至
                    XmlElement yxqz = doc.CreateElement("yxqz");
                    // As in text mode, the expiry is written as year and month, or empty when
                    // there is no date.
                    if (lstJXC_Trd_BuyListByIO[i].UsefulDate == null)
                    {
                        yxqz.InnerText = "";
                    }
                    else
                    {
                        yxqz.InnerText = lstJXC_Trd_BuyListByIO[i].UsefulDate.Value.ToString("yyyy-MM");
                    }
                    QD.AppendChild(yxqz);

                    XmlElement jysl = doc.CreateElement("jysl");
                    // Quantity and TotalAmt are written through ToString with no trimming or
                    // formatting.
                    jysl.InnerText = lstJXC_Trd_BuyListByIO[i].Quantity.ToString();
                    QD.AppendChild(jysl);

                    XmlElement jyje = doc.CreateElement("jyje");
                    jyje.InnerText = lstJXC_Trd_BuyListByIO[i].TotalAmt.ToString();
                    QD.AppendChild(jyje);

                    // Counted only after the whole detail element has been built and appended.
                    count++;
                }

            }
            #endregion
            // Success branch: it adds the count to the class-level totals and writes the success
            // messages.
            if (count == lstJXC_Trd_BuyListByIO.Count)    //返回成功信息
            {
                // These totals are class-level and are added to on every call, so they sum across
                // calls rather than reset.
                buildFileDataCount += count;
                BuildTypeCount += count;
            // strReturnInfo is appended to, so messages from earlier calls on the same object are
            // kept.
            readFileReturnValue.strReturnInfo += "成功读出" + count + "条购进子单(" + updOrDel + ")信息\r\n";
            // UploadFileContent is assigned rather than appended, e.g. three Download rows give
            // "新增购进子单:3条" and replace any earlier value.
            readFileReturnValue.UploadFileContent = string.Format("{1}购进子单:{0}条", count, updOrDel, deleteName);
            ErrorHandler.LogErrorBy("成功读出" + count + "条购进子单(" + updOrDel + ")信息");
        }
            else
            {
                // Reports how many rows were read and how many were not, taken as the list size
                // minus count.
                readFileReturnValue.strReturnInfo += "读取购进子单(" + updOrDel + ")信息时出现错误，成功读取" + count + "条，失败" + (lstJXC_Trd_BuyListByIO.Count - count) + "条\r\n";
                ErrorHandler.LogErrorBy("读取购进子单(" + updOrDel + ")信息时出现错误，成功读取" + count + "条，失败" + (lstJXC_Trd_BuyListByIO.Count - count) + "条");
                // Only this branch touches isSuccess; the success branch leaves its earlier value
                // in place.
                readFileReturnValue.isSuccess = false;
            }
        // The object passed in is returned after being changed in place.
        return readFileReturnValue;
    }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            // Null becomes an empty string; otherwise each single quote is doubled, e.g. A'B
            // becomes A''B, so the value can sit inside a quoted SQL literal.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
    #endregion
}
}
