/*
 * Turns sales-return detail rows into upload content: either delimiter-separated text appended to
 * strReturnFileInfo, or XML detail elements under a caller-supplied root. The file also holds SQL
 * query helpers for sale detail and sale header lists. The output form is chosen by GlobalConst's
 * wjstate: "1" selects text and any other value selects XML; wjstate also steers ordering and
 * paging in GetListByIOSaleList. In the XML form each row loads its return header through
 * GetModelByIORtnInMain and its trace codes through GetListMonCode, with EscapeSqlValue doubling
 * single quotes inside those filter strings. Afterwards the row count drives the shared counters
 * buildFileDataCount and BuildTypeCount, and the status of readFileReturnValue, which is changed
 * in place and returned.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using System.Xml;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using System.Data.Common;

namespace Evsatra.Common.DTransfer
{
    public partial class DTransferService
    {
        /// <summary>
        /// 生成销售退入返回信息
        /// </summary>
        /// <param name="lstJXC_Trd_RtnInListByIO">数据列表</param>
        /// <param name="readFileReturnValue">读取返回值</param>
        /// <param name="readType">读取类型枚举</param>
        /// <returns></returns>
        public static ReadFileReturnValue BuildRtnInListInfo(List<JXC_Trd_RtnInListByIO> lstJXC_Trd_RtnInListByIO, ReadFileReturnValue readFileReturnValue, ReadType readType, XmlDocument doc, XmlElement Root)
        {
            // Counts the rows handled by whichever loop runs; it is compared with the input count
            // at the end to decide between the success and the error report.
            int rowsCount = 0;
            // operType is the label used in the status and log messages, and czlx is the first
            // text field of each record; both stay empty when readType is neither Add nor Modify.
            string operType = string.Empty;
            string czlx = string.Empty;
            // In text mode Add writes "0" as the leading field and Modify writes "1"; the XML
            // branch below encodes the same choice as "1" and "2" in cllx.
            if (readType == ReadType.Add)
            {
                operType = "新增";
                czlx = "0、、、\r\n";
            }
            else if (readType == ReadType.Modify)
            {
                operType = "修改";
                czlx = "1、、、\r\n";
            }

            // Text mode: every field is followed by the separator "、、、" and a line break, and each
            // record ends with "；；；" instead, so readers must split on both markers.
            if (GlobalConst.GetInstance().wjstate == "1")
            {
                for (int count = 0; count < lstJXC_Trd_RtnInListByIO.Count; count++)
                {
                    // Uses the existing strReturnFileInfo content as the start, so several calls
                    // (for example Add and then Modify) accumulate into one text.
                    readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo+ czlx;
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].GoodType + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].RtnNo + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].ID + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].GoodStdCode + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].GoodCode + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].ApvNo + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].GoodName + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].DrugName + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].Factory + "、、、\r\n";
                    // An empty field that only keeps the positions of the following fields fixed;
                    // removing it would shift every later column by one.
                    readFileReturnValue.strReturnFileInfo += "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].Style + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].DoesType + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].BatchNo + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].Unit + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].Quantity + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].Price + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].TotalAmt + "、、、\r\n";
                    // A null UsefulDate still writes the separator, so the record keeps the same
                    // number of fields; otherwise the date is cut to year and month, e.g. 2025-03.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].MonCode.ToString() + "、、、\r\n";
                    if (!lstJXC_Trd_RtnInListByIO[count].UsefulDate.HasValue)
                    {
                        readFileReturnValue.strReturnFileInfo += "、、、\r\n" ;
                    }else
                        readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].UsefulDate.Value.ToString("yyyy-MM") + "、、、\r\n";
                    
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].IsImport.ToString() + "、、、\r\n";
                    // Unit is written a second time at this position, so the field count and order
                    // stay as readers of this layout expect.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].Unit + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].MinUnit + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].MinUnitCount + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].ConvertRate + "、、、\r\n";
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].GoodBarCode + "、、、\r\n";
                    // RtnTime is written with seconds precision in 24-hour form, e.g. 2024-06-01
                    // 14:05:09.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].RtnTime.ToString("yyyy-MM-dd HH:mm:ss") + "、、、\r\n";
                    // GbCode is the last field and carries the record terminator instead of the
                    // field separator.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_RtnInListByIO[count].GbCode + "；；；\r\n";
                    rowsCount++;
                }
                // An empty list still produces a single record terminator, so the text block for
                // this call is never missing.
                if (lstJXC_Trd_RtnInListByIO.Count == 0)
                {
                    readFileReturnValue.strReturnFileInfo += "；；；\r\n";
                }
            }
            else
            {
                // XML mode: each row becomes one detail element appended to Root, with children in
                // a fixed order that depends on GoodType.
                for (int count = 0; count < lstJXC_Trd_RtnInListByIO.Count; count++)
                {
                    // Looks up the return header by the row's RtnNo; quotes in the number are
                    // doubled by EscapeSqlValue so they stay inside the SQL string literal.
                    JXC_Trd_RtnInMainByIO jXC_Trd_RtnInMainByIO = GetModelByIORtnInMain("RtnNo='" + EscapeSqlValue(lstJXC_Trd_RtnInListByIO[count].RtnNo) + "'", "");
                    // A missing header is replaced by a blank object, so the header-based fields
                    // below (RtnNo, RtnTime, AreaCode, CorpMonCode, LicenseName) get default
                    // values instead of a null reference.
                    if (jXC_Trd_RtnInMainByIO == null)
                    {
                        jXC_Trd_RtnInMainByIO = new JXC_Trd_RtnInMainByIO();
                    }
                    // The pzlx attribute carries the numeric GoodType of the row.
                    XmlElement detail = doc.CreateElement("detail");
                    XmlAttribute detailAttr = doc.CreateAttribute("pzlx");
                    detailAttr.Value = lstJXC_Trd_RtnInListByIO[count].GoodType.ToString();
                    detail.Attributes.Append(detailAttr);//添加属性
                    // detail is attached to Root before its children are added; children appended
                    // afterwards still end up in the document because the element is shared.
                    Root.AppendChild(detail);

                    // cllx stays empty when readType is neither Add nor Modify.
                    XmlElement cllx = doc.CreateElement("cllx");
                    if (readType == ReadType.Add)
                    {
                        cllx.InnerText = "1";
                    }
                    else if (readType == ReadType.Modify)
                    {
                        cllx.InnerText = "2";
                    }
                    detail.AppendChild(cllx);

                    // jylx is fixed at "5" for every sales-return row.
                    XmlElement jylx = doc.CreateElement("jylx");
                    jylx.InnerText = "5";
                    detail.AppendChild(jylx);

                    XmlElement qdbh = doc.CreateElement("qdbh");
                    qdbh.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].ID);
                    detail.AppendChild(qdbh);

                    XmlElement zdjh = doc.CreateElement("zdjh");
                    zdjh.InnerText = CommonHandle.GetTirmStr(jXC_Trd_RtnInMainByIO.RtnNo);
                    detail.AppendChild(zdjh);

                    XmlElement syjydjh = doc.CreateElement("syjydjh");
                    syjydjh.InnerText = "";
                    detail.AppendChild(syjydjh);

                    XmlElement jysm = doc.CreateElement("jysm");
                    jysm.InnerText = "";
                    detail.AppendChild(jysm);

                    // jyrq comes from the header's RtnTime, not the row's, so rows with no header
                    // get the DateTime default value here.
                    XmlElement jyrq = doc.CreateElement("jyrq");
                    jyrq.InnerText = jXC_Trd_RtnInMainByIO.RtnTime.ToString("yyyy-MM-dd HH:mm:ss");
                    detail.AppendChild(jyrq);

                    // wlqyid is always "-1" in this form.
                    XmlElement wlqyid = doc.CreateElement("wlqyid");
                    wlqyid.InnerText = "-1";
                    detail.AppendChild(wlqyid);

                    XmlElement grzjlxbm = doc.CreateElement("grzjlxbm");
                    grzjlxbm.InnerText = "";
                    detail.AppendChild(grzjlxbm);

                    XmlElement wlqymc = doc.CreateElement("wlqymc");
                    wlqymc.InnerText = "";
                    detail.AppendChild(wlqymc);

                    XmlElement wlqydqbm = doc.CreateElement("wlqydqbm");
                    wlqydqbm.InnerText = CommonHandle.GetTirmStr(jXC_Trd_RtnInMainByIO.AreaCode);
                    detail.AppendChild(wlqydqbm);

                    XmlElement wlqydqmc = doc.CreateElement("wlqydqmc");
                    // The area name is looked up only when the header has an AreaCode; otherwise
                    // wlqydqmc is written empty.
                    if (jXC_Trd_RtnInMainByIO.AreaCode != null)
                    {
                        wlqydqmc.InnerText = CommonHandle.GetTirmStr(GetAreaName(jXC_Trd_RtnInMainByIO.AreaCode));
                    }
                    else
                    {
                        wlqydqmc.InnerText = "";
                    }                   
                    detail.AppendChild(wlqydqmc);

                    XmlElement wlqylx = doc.CreateElement("wlqylx");
                    wlqylx.InnerText = "";
                    detail.AppendChild(wlqylx);

                    XmlElement qyid = doc.CreateElement("qyid");
                    // qyid uses the class-level CoID value, identical for every row of the call.
                    qyid.InnerText = CommonHandle.GetTirmStr(CoID);
                    detail.AppendChild(qyid);

                    XmlElement sccj = doc.CreateElement("sccj");
                    sccj.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].Factory);
                    detail.AppendChild(sccj);

                    // Drug rows get the drug-specific children; yptym and spmc both carry
                    // GoodName.
                    if (lstJXC_Trd_RtnInListByIO[count].GoodType == ((byte)GoodType.Drug))
                    {
                        XmlElement yptym = doc.CreateElement("yptym");
                        yptym.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].GoodName);
                        detail.AppendChild(yptym);

                        XmlElement spmc = doc.CreateElement("spmc");
                        spmc.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].GoodName);
                        detail.AppendChild(spmc);

                        XmlElement spid = doc.CreateElement("spid");
                        spid.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].GoodStdCode);
                        detail.AppendChild(spid);

                        XmlElement qyspid = doc.CreateElement("qyspid");
                        qyspid.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].GoodCode);
                        detail.AppendChild(qyspid);

                        XmlElement sfcl = doc.CreateElement("sfcl");
                        // sfcl is "1" when the row is sold in retail units and "0" otherwise, with
                        // clbl giving RetailRate as its ratio.
                        sfcl.InnerText = (lstJXC_Trd_RtnInListByIO[count].IsRetailUnit) ? "1" : "0";
                        detail.AppendChild(sfcl);

                        XmlElement clbl = doc.CreateElement("clbl");
                        clbl.InnerText = lstJXC_Trd_RtnInListByIO[count].RetailRate.ToString();
                        detail.AppendChild(clbl);

                        XmlElement gg = doc.CreateElement("gg");
                        gg.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].Style);
                        detail.AppendChild(gg);

                        // Fetches all trace codes linked to this row through TrdID, with the row
                        // ID escaped the same way as RtnNo above.
                        string sbWhere = string.Format(" TrdID='{0}'", EscapeSqlValue(lstJXC_Trd_RtnInListByIO[count].ID)).ToString();
                        string monCodeVal = "";
                        List<JXC_Trd_MonCode> jmlistST = GetListMonCode(sbWhere, "");
                        if (jmlistST.Count > 0)
                        {
                            // Codes are joined with ";;;" after each one, and the trailing
                            // separator is then cut off: codes A and B give "A;;;B;;;" and then
                            // "A;;;B". With no codes jgm is written empty.
                            foreach (JXC_Trd_MonCode jmvr in jmlistST)
                            {
                                monCodeVal += jmvr.MonCode + ";;;";
                            }
                            monCodeVal = monCodeVal.Substring(0, monCodeVal.Length - 3);
                        }
                        //添加子节点
                        //譬如：<MonCode>3201281100025290317000553</MonCode> 
                        XmlElement jgm = doc.CreateElement("jgm");
                        jgm.InnerText = CommonHandle.GetTirmStr(monCodeVal);
                        detail.AppendChild(jgm);


                        //添加jgmgsid子节点
                        //添加子节点
                        //譬如：<jgmgsid>JSPCYGS</jgmgsid>
                        XmlElement jgmgsid = doc.CreateElement("jgmgsid");
                        // jgmgsid comes from the header's CorpMonCode, so all rows of one return
                        // share it.
                        jgmgsid.InnerText = CommonHandle.GetTirmStr(jXC_Trd_RtnInMainByIO.CorpMonCode);
                        detail.AppendChild(jgmgsid);
                    }

                    // Instrument rows get instrument-specific children instead of the drug block.
                    if (lstJXC_Trd_RtnInListByIO[count].GoodType == ((byte)GoodType.Instrument))
                    {
                        // 取名称
                        XmlElement qxmc = doc.CreateElement("qxmc");
                        qxmc.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].GoodName);
                        detail.AppendChild(qxmc);

                        // 规格型号
                        XmlElement ggxh = doc.CreateElement("ggxh");
                        ggxh.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].Style);
                        detail.AppendChild(ggxh);

                        // 注册证号
                        XmlElement zczh = doc.CreateElement("zczh");
                        zczh.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].RegNo);
                        detail.AppendChild(zczh);

                        // 生产国 无字段，置空
                        XmlElement scg = doc.CreateElement("scg");
                        scg.InnerText = "";
                        detail.AppendChild(scg);

                        // 分类名称
                        XmlElement flmc = doc.CreateElement("flmc");
                        flmc.InnerText = "";
                        detail.AppendChild(flmc);

                        // 管理类别 1一类，2二类，3三类
                        XmlElement gllb = doc.CreateElement("gllb");
                        // DrugType 1, 2 and 3 map to the class labels 一类, 二类 and 三类; any other
                        // value leaves gllb empty, but the element is still written.
                        if (lstJXC_Trd_RtnInListByIO[count].DrugType == 1)
                        {
                            gllb.InnerText = "一类";
                        }
                        else if (lstJXC_Trd_RtnInListByIO[count].DrugType == 2)
                        {
                            gllb.InnerText = "二类";
                        }
                        else if (lstJXC_Trd_RtnInListByIO[count].DrugType == 3)
                        {
                            gllb.InnerText = "三类";
                        }
                        detail.AppendChild(gllb);

                        // 计量单位
                        XmlElement jldw = doc.CreateElement("jldw");
                        jldw.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].Unit);
                        detail.AppendChild(jldw);
                    }

                    // 子节点添加：批准文号、剂型、包装单位、包装规格 不上传器械
                    if (lstJXC_Trd_RtnInListByIO[count].GoodType != ((byte)GoodType.Instrument))
                    {
                        // Every type except Instrument gets approval number, dosage form, package
                        // unit and package size; bzgg is the ConvertRate number, not a text field.
                        XmlElement pzwh = doc.CreateElement("pzwh");
                        pzwh.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].ApvNo);
                        detail.AppendChild(pzwh);

                        XmlElement jx = doc.CreateElement("jx");
                        jx.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].DoesType);
                        detail.AppendChild(jx);

                        XmlElement bzdw = doc.CreateElement("bzdw");
                        bzdw.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].Unit);
                        detail.AppendChild(bzdw);

                        XmlElement bzgg = doc.CreateElement("bzgg");
                        bzgg.InnerText = lstJXC_Trd_RtnInListByIO[count].ConvertRate.ToString();
                        detail.AppendChild(bzgg);
                    }

                    // Price, barcode and batch number are written for every goods type.
                    XmlElement dj = doc.CreateElement("dj");
                    dj.InnerText = lstJXC_Trd_RtnInListByIO[count].Price.ToString();
                    detail.AppendChild(dj);

                    XmlElement tm = doc.CreateElement("tm");
                    tm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].GoodBarCode);
                    detail.AppendChild(tm);

                    XmlElement ph = doc.CreateElement("ph");
                    ph.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].BatchNo);
                    detail.AppendChild(ph);
                   
                    // Item and OTC rows share this product block; zxdw is filled from Unit, not
                    // MinUnit.
                    if (lstJXC_Trd_RtnInListByIO[count].GoodType == ((byte)GoodType.Item) || lstJXC_Trd_RtnInListByIO[count].GoodType == ((byte)GoodType.OTC))
                    {
                        //子节点添加：最小单位
                        XmlElement zxdw = doc.CreateElement("zxdw");
                        zxdw.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].Unit);
                        detail.AppendChild(zxdw);

                        //添加子节点
                        //譬如：<spm>东阿阿胶-阿胶（普通型）</spm>
                        XmlElement spm = doc.CreateElement("spm");
                        spm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].GoodName);
                        detail.AppendChild(spm);

                        //添加cpzwm子节点
                        //添加子节点
                        //譬如：<cpzwm>东阿阿胶-阿胶（普通型）</ cpzwm>
                        XmlElement cpzwm = doc.CreateElement("cpzwm");
                        cpzwm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].DrugName);
                        detail.AppendChild(cpzwm);

                        //添加cpywm子节点
                        XmlElement cpywm = doc.CreateElement("cpywm");
                        cpywm.InnerText = "";
                        detail.AppendChild(cpywm);

                        //添加cpfl子节点
                        XmlElement cpfl = doc.CreateElement("cpfl");
                        cpfl.InnerText = "";
                        detail.AppendChild(cpfl);

                        //添加scqyzwm子节点
                        //添加子节点
                        //譬如：< scqyzwm > 东阿阿胶股份有限公司 </scqyzwm >
                        XmlElement scqyzwm = doc.CreateElement("scqyzwm");
                        scqyzwm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].Factory);
                        detail.AppendChild(scqyzwm);

                        //添加cpgg子节点
                        //添加子节点
                        //譬如：<cpgg>500克</cpgg>
                        XmlElement cpgg = doc.CreateElement("cpgg");
                        cpgg.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].Style);
                        detail.AppendChild(cpgg);
                    }

                    // OTC rows add three empty applicant fields and the dosage form as cpjx.
                    if (lstJXC_Trd_RtnInListByIO[count].GoodType == ((byte)GoodType.OTC))
                    {
                        //添加sqrzwmc子节点
                        //添加子节点
                        //譬如：<sqrzwmc></sqrzwmc>
                        XmlElement sqrzwmc = doc.CreateElement("sqrzwmc");
                        sqrzwmc.InnerText = "";
                        detail.AppendChild(sqrzwmc);

                        //添加sqrywmc子节点
                        //添加子节点
                        //譬如：<sqrywmc></sqrywmc>
                        XmlElement sqrywmc = doc.CreateElement("sqrywmc");
                        sqrywmc.InnerText = "";
                        detail.AppendChild(sqrywmc);

                        //添加sqrdz子节点
                        //添加子节点
                        //譬如：<sqrdz></sqrdz>
                        XmlElement sqrdz = doc.CreateElement("sqrdz");
                        sqrdz.InnerText = "";
                        detail.AppendChild(sqrdz);

                        //添加cpjx子节点
                        //添加子节点
                        //譬如：<cpjx>大输液</cpjx>
                        XmlElement cpjx = doc.CreateElement("cpjx");
                        cpjx.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_RtnInListByIO[count].DoesType);
                        detail.AppendChild(cpjx);
                    }
                // Item rows add an empty category and the header's LicenseName as wsxkzh.
                if (lstJXC_Trd_RtnInListByIO[count].GoodType == ((byte)GoodType.Item))
                    {
                        //添加cplb子节点
                        XmlElement cplb = doc.CreateElement("cplb");
                        cplb.InnerText = "";
                        detail.AppendChild(cplb);

                        //添加wsxkzh子节点
                        XmlElement wsxkzh = doc.CreateElement("wsxkzh");
                        wsxkzh.InnerText = CommonHandle.GetTirmStr(jXC_Trd_RtnInMainByIO.LicenseName);
                        detail.AppendChild(wsxkzh);
                    }

                    // As in text mode, an absent UsefulDate gives an empty yxqz, and a present one
                    // is written as year and month only.
                    XmlElement yxqz = doc.CreateElement("yxqz");
                    if (!lstJXC_Trd_RtnInListByIO[count].UsefulDate.HasValue)
                    {
                        yxqz.InnerText = "";
                    }else
                     yxqz.InnerText = lstJXC_Trd_RtnInListByIO[count].UsefulDate.Value.ToString("yyyy-MM");
                    detail.AppendChild(yxqz);

                    // Quantity and TotalAmt use default number formatting, so their decimal form
                    // follows the current culture.
                    XmlElement jysl = doc.CreateElement("jysl");
                    jysl.InnerText = lstJXC_Trd_RtnInListByIO[count].Quantity.ToString();
                    detail.AppendChild(jysl);

                    XmlElement jyje = doc.CreateElement("jyje");
                    jyje.InnerText = lstJXC_Trd_RtnInListByIO[count].TotalAmt.ToString();
                    detail.AppendChild(jyje);
                    // rowsCount is incremented only after all of the row's children are appended,
                    // so a row that fails partway is not counted.
                    rowsCount++;
                }
            }

            // Equal counts mean every input row was written; an empty list also passes here with
            // zero rows.
            if (rowsCount == lstJXC_Trd_RtnInListByIO.Count)           
            {
                // These class-level totals grow across calls and are not reset here.
                buildFileDataCount = buildFileDataCount + rowsCount;
                BuildTypeCount = BuildTypeCount + rowsCount;
                // strReturnInfo accumulates messages across calls, but UploadFileContent is
                // overwritten with only this call's summary.
                readFileReturnValue.strReturnInfo += "成功读取" + rowsCount + "条销售退入子单(" + operType + ")信息\r\n";
                readFileReturnValue.UploadFileContent = string.Format("{1}销售退入子单:{0}条", rowsCount, operType);
                ErrorHandler.LogErrorBy("成功读取" + rowsCount + "条销售退入子单(" + operType + ")信息");
            }
            else
            {
                // The failed count is the input count minus rowsCount, e.g. 10 inputs with 7
                // written reports 7 read and 3 failed.
                readFileReturnValue.strReturnInfo += "读取销售退入子单(" + operType + ")信息时出现错误，成功读取" + rowsCount + "条，失败" + (lstJXC_Trd_RtnInListByIO.Count - rowsCount) + "条\r\n";
                ErrorHandler.LogErrorBy("读取销售退入子单(" + operType + ")信息时出现错误，成功读取" + rowsCount + "条，失败" + (lstJXC_Trd_RtnInListByIO.Count - rowsCount) + "条");
                // Only the failure path touches isSuccess; success leaves its existing value
                // unchanged.
                readFileReturnValue.isSuccess = false;
            }
            return readFileReturnValue;
        }

        /// <summary>
        /// 转义SQL字符串值中的单引号
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的值</returns>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // O'Neil becomes O''Neil; null is returned as null, and string concatenation then
            // turns it into an empty string in the filter.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 取销售子单列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <returns>销售子单信息列表</returns>
        private static List<JXC_Trd_SaleListByIO> GetListByIOSaleList(string query, string order, int pageIndex, int pageSize)
        {
            // Builds a sale-detail query joined to the goods base table on GoodCode; the left join
            // keeps sale rows that have no matching base record.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sl.ID, sl.ProductName, sl.Factory, sl.DoCode, sl.DoesType,sl.Style, sl.BatchNo, sl.MftDate, sl.UsefulDate,sl.RetailRate,sl.IsImport, sl.SaleNo, sl.FactoryAddr, sl.DrgType, sl.ApvNo, sl.IsRetail, sl.Unit, sl.Quantity, sl.Price, sl.Payment, sl.CommAmt, sl.TrdTime, sl.Integral, sl.RcpDrgType, sl.SBNo, sl.YBDrgType, sl.RxType, sl.SellerID, sl.MemberID, sl.DealType, sl.SaleType, sl.GiftGoodCode, sl.GoodCode, sl.OperID, sl.OperTime, sl.RptStatus, sl.RptFileName, sl.MinUnit, sl.MinUnitCount, sl.ConvertRate, sl.GoodStdCode, sl.GBCode, sl.GoodType, sl.GoodBarCode, sl.GoodName,bi.ApvNo,sl.Style,bi.DoesType,bi.IsImport,bi.GoodBarCode,bi.DrugType,bi.RegNo");
            strSql.Append("  from JXC_Trd_SaleList sl  ");
            strSql.Append("  left join JXC_Good_BaseInfo bi  ");
            strSql.Append("  on sl.GoodCode = bi.GoodCode  ");
            // query is inserted verbatim as the WHERE clause, so callers must pass ready-made SQL
            // with values already escaped; null or blank means no filter.
            if (!string.IsNullOrEmpty(query) && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            // When wjstate is "1", rows are always newest first by TrdTime and the order argument
            // is ignored.
            if (GlobalConst.GetInstance().wjstate == "1")
            {
                strSql.Append(" order by sl.TrdTime  DESC ");
            }
            else if (!string.IsNullOrEmpty(order) && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            // wjstate "2" pages through ExcuteDataSql.DataPage only when both pageIndex and
            // pageSize are non-zero, and otherwise returns all rows.
            if (GlobalConst.GetInstance().wjstate == "2")
            {
                if (pageIndex != 0 && pageSize != 0)
                {
                    strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
                }
            }
            else
            {
                // Every other state uses a LIMIT offset,count clause built from the class-level
                // pageNumOne and pageSizeOne values, not from the arguments.
                strSql.Append(string.Format(" limit {0},{1} ", pageNumOne, pageSizeOne));
            }

            CommandType cmdType = CommandType.Text;
            DbParameter[] parameters = null;
            // No parameters are bound; all values are already in the SQL text, and the rows are
            // mapped into JXC_Trd_SaleListByIO objects.
            return DBHelper.ReaderToList<JXC_Trd_SaleListByIO>(strSql.ToString().Trim(), cmdType, parameters);
        }

        /// <summary>
        /// 取销售主单列表
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns>销售主单信息列表</returns>
        private static List<JXC_Trd_SaleMainByIO> GetListByIOSaleMain(string query, string order)
        {
            // Reads whole sale header rows from JXC_Trd_SaleMain, filtered by the clause
            // GetSqlPage builds from SaleNo, the detail table name and query.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *");
            strSql.Append("  from JXC_Trd_SaleMain ");
            strSql.Append(GetSqlPage("SaleNo", "jxc_trd_salelist", query));
            // order is trimmed without a null check, so callers must pass at least an empty
            // string; a blank value leaves the order unspecified.
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            CommandType cmdType = CommandType.Text;
            DbParameter[] parameters = null;
            // As above, the SQL runs as plain text with no bound parameters.
            return DBHelper.ReaderToList<JXC_Trd_SaleMainByIO>(strSql.ToString().Trim(), cmdType, parameters);
        }
    }
}
