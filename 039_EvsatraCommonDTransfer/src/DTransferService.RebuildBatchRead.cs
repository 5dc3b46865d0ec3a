/*
 * Turns one page of stock-batch records into either a positional text dump or XML detail elements,
 * as part of the partial DTransferService class. readDataForGood_Batch fetches the page through
 * GetListByIOBatch, optionally limited to rows modified after the previous build time, and copies
 * every fetched record into the result's LstFileObject. When the global wjstate value is "1" it
 * writes delimited text into strReturnFileInfo. Any other value makes it add detail elements under
 * the caller's Root instead, one or two per record, depending on whole-unit stock, split-unit
 * stock and the split ratio. Afterwards it adds the processed count to the class-level
 * BuildTypeCount, fills status text and logs the outcome through ErrorHandler.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data.OleDb;
using System.Security.Cryptography;
using Microsoft.Win32;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;

namespace Evsatra.Common.DTransfer
{
    /// <summary>
    /// 数据传输的业务类
    /// </summary>
    public partial class  DTransferService
    {
        #region 库存信息的生成
        /// <summary>
        /// 读取库存信息
        /// </summary>
        private static ReadFileReturnValue readDataForGood_Batch(string strCorpCode, string beforeBuildTime, XmlDocument doc, XmlElement Root, int pageIndex, int pageSize)
        {
            // res starts from the ReadFileReturnValue constructor. LstFileObject.Add below relies
            // on that constructor having created the list. The string members strReturnInfo and
            // strReturnFileInfo work with += even if they start as null, because C# string
            // concatenation treats null as empty.
            ReadFileReturnValue res = new ReadFileReturnValue();
            // This empty list is replaced by the fetch result in both branches below, so only its
            // declared type matters. Every later step reads from whatever GetListByIOBatch
            // returns.
            List<JXC_Good_BatchByIO> dtBatch = new List<JXC_Good_BatchByIO>();
            string nowTime = CommonMethod.GetCurrDate();
            // A null or empty beforeBuildTime means there is no earlier build to compare against,
            // so the page is fetched without a time filter. Otherwise only rows whose LastMdfTime
            // is later than that value are fetched, which makes repeated runs incremental.
            if (!string.IsNullOrEmpty(beforeBuildTime))
            {
                // The time value is spliced into a filter string with each single quote doubled,
                // so a quote in the value stays inside the SQL string literal. For example, x'y
                // becomes LastMdfTime >'x''y'. The second argument is always empty here. pageIndex
                // and pageSize are forwarded unchanged, so how a page is cut is decided inside
                // GetListByIOBatch.
                dtBatch = GetListByIOBatch("LastMdfTime >'" + beforeBuildTime.Replace("'", "''") + "'","",pageIndex, pageSize);
            }
            else
            {
                // With empty filter text, the same page position is requested over all records,
                // whatever their modification time.
                dtBatch = GetListByIOBatch("",  "", pageIndex, pageSize);
            }
            
            // Every fetched record is handed back in LstFileObject before either output path runs.
            // The caller therefore gets the whole page, including records that the XML path turns
            // into zero-quantity details, and including records in text mode where no XML is built
            // at all.
            for (int rowIndex = 0; rowIndex < dtBatch.Count; rowIndex++)
            {
                // Items are appended in fetch order, so LstFileObject index i matches dtBatch
                // index i and the order of records in the text dump.
                res.LstFileObject.Add(dtBatch[rowIndex]);
            }
            //调试状态
            int realSuccessCount = 0;
            // wjstate is read from the GlobalConst singleton and compared as a string. Only the
            // exact text "1" selects the text dump. Any other value, including null or " 1", falls
            // through to the XML builder. In text mode doc and Root are left untouched.
            if (GlobalConst.GetInstance().wjstate == "1")
            {
                // Each record becomes a fixed run of 26 positional fields. Every field except the
                // last is followed by 、、、 and a line break. Readers of this text depend on
                // position, so inserting, removing or reordering a line shifts every later field
                // of every record.
                for (int i = 0; i < dtBatch.Count; i++)
                {
                    // GoodType is written with the default ToString of its type. A string member
                    // that is null adds nothing and leaves just the separator, so the field count
                    // per record stays the same.
                    res.strReturnFileInfo += dtBatch[i].GoodType + "、、、\r\n";
                    // The casts read GoodCode, BatchNo, StkQty and UsefulDate through
                    // JXC_Good_BatchBase, and ID and GoodStdCode through JXC_Good_Batch. If a
                    // derived type hides one of these members, the cast decides which declaration
                    // is read, so keep the same casts when editing.
                    res.strReturnFileInfo += ((JXC_Good_BatchBase)dtBatch[i]).GoodCode + "、、、\r\n";
                    // ID is the third field. The XML path writes the same ID into qdbh, so text
                    // and XML output can be matched by it.
                    res.strReturnFileInfo += ((JXC_Good_Batch)dtBatch[i]).ID + "、、、\r\n";
                    res.strReturnFileInfo += ((JXC_Good_Batch)dtBatch[i]).GoodStdCode + "、、、\r\n";
                    // GoodCode is written a second time, so it fills both the second and the fifth
                    // position of each record.
                    res.strReturnFileInfo += ((JXC_Good_BatchBase)dtBatch[i]).GoodCode + "、、、\r\n";
                    // Positions six to nine are approval number, goods name, product name and
                    // factory, each taken from the record as it stands, without the GetTirmStr
                    // treatment the XML path applies.
                    res.strReturnFileInfo += dtBatch[i].ApvNo + "、、、\r\n";
                    res.strReturnFileInfo += dtBatch[i].GoodName + "、、、\r\n";
                    res.strReturnFileInfo += dtBatch[i].ProductName + "、、、\r\n";
                    res.strReturnFileInfo += dtBatch[i].Factory + "、、、\r\n";
                    // A bare separator emits an empty tenth field that only keeps later fields at
                    // their expected positions.
                    res.strReturnFileInfo += "、、、\r\n";
                    res.strReturnFileInfo += dtBatch[i].Style + "、、、\r\n";
                    res.strReturnFileInfo += dtBatch[i].DoesType + "、、、\r\n";
                    res.strReturnFileInfo += ((JXC_Good_BatchBase)dtBatch[i]).BatchNo + "、、、\r\n";
                    res.strReturnFileInfo += dtBatch[i].Unit + "、、、\r\n";
                    // StkQty, the whole-unit quantity, is written as the 15th field even when it
                    // is zero. The text path does not filter on quantity and never writes
                    // RetailsStkQty.
                    res.strReturnFileInfo += ((JXC_Good_BatchBase)dtBatch[i]).StkQty + "、、、\r\n";
                    // SalePrice is used only in the text dump. The XML path writes purchase prices
                    // instead.
                    res.strReturnFileInfo += dtBatch[i].SalePrice + "、、、\r\n";
                    // This and the next line emit two empty fields that occupy positions 17 and
                    // 18.
                    res.strReturnFileInfo += "、、、\r\n";
                    res.strReturnFileInfo += "、、、\r\n";
                    // A missing expiry still emits an empty 19th field, so records with and
                    // without UsefulDate have the same field count.
                    if (!((JXC_Good_BatchBase)dtBatch[i]).UsefulDate.HasValue)
                    {
                        res.strReturnFileInfo += "、、、\r\n";
                    }
                    else
                    {
                        // yyyy-MM keeps only the four-digit year, a dash and the two-digit month.
                        // For example, a value in the fourth month renders as its year followed by
                        // -04, and day and time are dropped.
                        res.strReturnFileInfo += ((JXC_Good_BatchBase)dtBatch[i]).UsefulDate.Value.ToString("yyyy-MM") + "、、、\r\n";
                    }
                    // IsImport is written through ToString, which for a bool yields True or False.
                    res.strReturnFileInfo += dtBatch[i].IsImport.ToString() + "、、、\r\n";
                    // Unit appears again after IsImport, so it fills both position 14 and position
                    // 21.
                    res.strReturnFileInfo += dtBatch[i].Unit + "、、、\r\n";
                    // MinUnit, MinUnitCount and ConvertRate fill positions 22 to 24 with the
                    // default ToString of their types.
                    res.strReturnFileInfo += dtBatch[i].MinUnit + "、、、\r\n";
                    res.strReturnFileInfo += dtBatch[i].MinUnitCount + "、、、\r\n";
                    res.strReturnFileInfo += dtBatch[i].ConvertRate + "、、、\r\n";
                    // GoodBarCode is the 25th field, the last one that ends with the field
                    // separator.
                    res.strReturnFileInfo += dtBatch[i].GoodBarCode + "、、、\r\n";
                    // The terminator depends on the record's place in the page. Every record but
                    // the last ends its GbCode with ；；； and a line break, while the last ends with
                    // a plain line break. With two records the text ends
                    // ...GbCode1；；；\r\n...GbCode2\r\n, so a reader can split records on ；；；.
                    if (i == dtBatch.Count - 1)
                        res.strReturnFileInfo += dtBatch[i].GbCode + "\r\n";
                    else
                        res.strReturnFileInfo += dtBatch[i].GbCode + "；；；\r\n";
                    // In the text path every record is counted as read, whatever its quantities.
                    realSuccessCount++;
                }




                // An empty page still adds one line break, so the text path always changes
                // strReturnFileInfo.
                if (dtBatch.Count == 0)
                {
                    res.strReturnFileInfo += "\r\n";
                }
            }
            else
            {

                // Each record yields one or two detail elements under Root: one for whole-unit
                // stock (StkQty) and one for split-unit stock (RetailsStkQty). The first test and
                // the if/else-if after it are independent. So StkQty 5 with RetailsStkQty 3 writes
                // a whole and a split detail, 5 with 0 writes only the whole one, and 0 with 3
                // writes only the split one.
                for (int rowIndex = 0; rowIndex < dtBatch.Count; rowIndex++)
                {
                    // This is the whole-unit detail. It is written whenever StkQty is nonzero,
                    // which includes negative values.
                    if (((JXC_Good_BatchBase)dtBatch[rowIndex]).StkQty != 0)
                    {

                            // The element is created by doc and attached to Root at once. Children
                            // added afterwards still appear, because Root holds the same node
                            // object. Root must belong to doc, or XmlNode.AppendChild throws an
                            // ArgumentException.
                            XmlElement linefile = doc.CreateElement("detail");
                            XmlAttribute xaType = doc.CreateAttribute("pzlx");
                            // pzlx carries GoodType as text. The same GoodType value also decides
                            // which optional child groups follow, so the attribute and the child
                            // set always agree.
                            xaType.Value = dtBatch[rowIndex].GoodType.ToString();
                            linefile.Attributes.Append(xaType);

                            Root.AppendChild(linefile);

                            XmlElement cllx = doc.CreateElement("cllx");
                            // cllx and jylx hold the same constants, 1 and 13, in every detail
                            // this method writes, whether whole-unit, split-unit or zero-quantity.
                            cllx.InnerText = "1";        //处理类型
                            linefile.AppendChild(cllx);

                            XmlElement jylx = doc.CreateElement("jylx");
                            jylx.InnerText = "13";        //交易类型
                            linefile.AppendChild(jylx);

                            XmlElement qdbh = doc.CreateElement("qdbh");
                            // qdbh is the record ID read through JXC_Good_Batch. A whole-unit and
                            // a split-unit detail of the same record therefore share one qdbh.
                            qdbh.InnerText = ((JXC_Good_Batch)dtBatch[rowIndex]).ID.ToString(); //企业传输指令编号
                            linefile.AppendChild(qdbh);

                            XmlElement zdjh = doc.CreateElement("zdjh");
                            // GetTirmStr from CommonHandle is applied to every free-text value
                            // before it becomes InnerText. Numeric values such as IDs, ratios and
                            // prices skip it and use ToString directly.
                            zdjh.InnerText = CommonHandle.GetTirmStr(((JXC_Good_BatchBase)dtBatch[rowIndex]).GoodCode); //指定交货方统计机构代码=企业的代码 
                            linefile.AppendChild(zdjh);

                            // Fields with no source in the batch record are still emitted with
                            // empty text. Each detail therefore carries the full set of element
                            // names for its GoodType, in a fixed order.
                            XmlElement syjydjh = doc.CreateElement("syjydjh");
                            syjydjh.InnerText = "";  //原交易单据号
                            linefile.AppendChild(syjydjh);

                            XmlElement jysm = doc.CreateElement("jysm");
                            jysm.InnerText = "";  //交易说明
                            linefile.AppendChild(jysm);

                            XmlElement jyrq = doc.CreateElement("jyrq");
                            jyrq.InnerText = ""; //交易日期
                            linefile.AppendChild(jyrq);

                            // wlqyid is the only counterparty field given a value, the constant
                            // -1. The other counterparty fields stay empty.
                            XmlElement wlqyid = doc.CreateElement("wlqyid");
                            wlqyid.InnerText = "-1";   //往来企业编号空
                            linefile.AppendChild(wlqyid);

                            XmlElement grzjlxbm = doc.CreateElement("grzjlxbm");
                            grzjlxbm.InnerText = "";//个人证件号码
                            linefile.AppendChild(grzjlxbm);

                            XmlElement wlqymc = doc.CreateElement("wlqymc");
                            wlqymc.InnerText ="";//往来企业名称
                            linefile.AppendChild(wlqymc);

                            XmlElement wlqydqbm = doc.CreateElement("wlqydqbm");
                            wlqydqbm.InnerText = "";//往来企业地区编码
                            linefile.AppendChild(wlqydqbm);

                            XmlElement wlqydqmc = doc.CreateElement("wlqydqmc");
                            wlqydqmc.InnerText = "";//往来企业地区名称
                            linefile.AppendChild(wlqydqmc);

                            XmlElement wlqylx = doc.CreateElement("wlqylx");
                            wlqylx.InnerText = "";//往来企业类型

                            linefile.AppendChild(wlqylx);

                            // qyid comes from the class-level CoID rather than from the record, so
                            // every detail written in a run carries the same value.
                            XmlElement qyId = doc.CreateElement("qyid");
                            qyId.InnerText = CommonHandle.GetTirmStr(CoID);//企业编号
                            linefile.AppendChild(qyId);

                            // sccj takes Factory. Types 2 and 3 repeat Factory again in scqyzwm
                            // further down.
                            XmlElement sccj = doc.CreateElement("sccj");
                            sccj.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Factory);//生产厂家
                            linefile.AppendChild(sccj);

                            // GoodType 0 adds the drug group. The type checks that follow are
                            // separate ifs, not else-ifs, so one type can match several groups.
                            // Type 0 also gets the group under GoodType != 1. Types 2 and 3 get
                            // that group plus their own groups. A type outside 0 to 3 gets only
                            // the != 1 group.
                            if (dtBatch[rowIndex].GoodType == 0)
                            {
                                // yptym and spmc both take GoodName, so for type 0 they carry
                                // identical text.
                                XmlElement yplx = doc.CreateElement("yptym");
                                yplx.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodName);//药品类型 yptym
                                linefile.AppendChild(yplx);

                                XmlElement spmc = doc.CreateElement("spmc");
                                spmc.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodName);//商品名称 
                                linefile.AppendChild(spmc);

                                XmlElement spid = doc.CreateElement("spid");
                                // spid uses GoodStdCode through JXC_Good_Batch, while qyspid uses
                                // GoodCode through JXC_Good_BatchBase, so both codes travel in the
                                // same detail.
                                spid.InnerText = CommonHandle.GetTirmStr(((JXC_Good_Batch)dtBatch[rowIndex]).GoodStdCode);//商品编码  
                                linefile.AppendChild(spid);

                                XmlElement qyspid = doc.CreateElement("qyspid");
                                qyspid.InnerText = CommonHandle.GetTirmStr(((JXC_Good_BatchBase)dtBatch[rowIndex]).GoodCode);//企业商品编码 
                                linefile.AppendChild(qyspid);

                                XmlElement fzd = doc.CreateElement("sfcl");
                                // sfcl is 0 in whole-unit details and 1 in split-unit details. It
                                // is written only for GoodType 0, so for other types the two kinds
                                // of detail differ only in quantity, price and unit fields.
                                fzd.InnerText = "0";//非整件标示 
                                linefile.AppendChild(fzd);

                                XmlElement clbl = doc.CreateElement("clbl");       //拆零比例
                                // clbl is RetailRate as text. It is the same value in the whole
                                // and the split detail, and it is the value the zero-stock branch
                                // tests before adding a split detail.
                                clbl.InnerText = dtBatch[rowIndex].RetailRate.ToString();
                                linefile.AppendChild(clbl);

                                XmlElement gg = doc.CreateElement("gg");
                                gg.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Style);//规格
                                linefile.AppendChild(gg);

                                XmlElement jgm = doc.CreateElement("jgm"); //监管码
                                jgm.InnerText = "";
                                linefile.AppendChild(jgm);

                                XmlElement jgmgsid = doc.CreateElement("jgmgsid"); //监管码归属ID
                                jgmgsid.InnerText = "";
                                linefile.AppendChild(jgmgsid);



                            }
                            // GoodType 1 gets the device group instead. Because of the != 1 check
                            // below, type 1 gets no pzwh, jx, bzdw or bzgg, and its unit travels
                            // in jldw.
                            if (dtBatch[rowIndex].GoodType == 1)
                            {
                                XmlElement qxmc = doc.CreateElement("qxmc");
                                qxmc.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodName);//器械名称
                                linefile.AppendChild(qxmc);

                                XmlElement ggxh = doc.CreateElement("ggxh");
                                ggxh.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Style);//规格型号
                                linefile.AppendChild(ggxh);

                                XmlElement zczh = doc.CreateElement("zczh");
                                // zczh is the only place RegNo is written. Other types do not
                                // carry it.
                                zczh.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].RegNo);//注册证
                                linefile.AppendChild(zczh);

                                XmlElement scg = doc.CreateElement("scg");
                                scg.InnerText = "";//生产国
                                linefile.AppendChild(scg);

                                XmlElement flmc = doc.CreateElement("flmc");
                                flmc.InnerText = "";//分类名称
                                linefile.AppendChild(flmc);

                                // gllb maps DrugType 1, 2 and 3 to fixed labels. For any other
                                // DrugType the element gets no text but is still appended, so it
                                // is always present for type 1.
                                XmlElement gllb = doc.CreateElement("gllb");
                                //管理类别

                                if (dtBatch[rowIndex].DrugType == 1)
                                    gllb.InnerText = "一类";
                                else if (dtBatch[rowIndex].DrugType == 2)
                                    gllb.InnerText = "二类";
                                else if (dtBatch[rowIndex].DrugType == 3)
                                    gllb.InnerText = "三类";

                                linefile.AppendChild(gllb);

                                XmlElement jldw = doc.CreateElement("jldw");
                                // jldw takes Unit here. The split-unit device detail uses
                                // RetailUnit instead, so the unit matches the quantity written in
                                // jysl.
                                jldw.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Unit);//计量单位
                                linefile.AppendChild(jldw);

                            }
                            // Every type except 1 gets approval number, dosage form, package unit
                            // and ConvertRate. This group sits after the type 0 and type 1 groups,
                            // so for type 0 it follows jgmgsid.
                            if (dtBatch[rowIndex].GoodType != 1)
                            {
                                XmlElement pzwh = doc.CreateElement("pzwh");
                                pzwh.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].ApvNo);//批准文号
                                linefile.AppendChild(pzwh);

                                XmlElement jx = doc.CreateElement("jx");
                                jx.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].DoesType);//剂型
                                linefile.AppendChild(jx);

                                XmlElement bzdw = doc.CreateElement("bzdw");
                                // bzdw is Unit for whole-unit stock. The split-unit details switch
                                // it to RetailUnit.
                                bzdw.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Unit);//包装单位
                                linefile.AppendChild(bzdw);


                                XmlElement bzgg = doc.CreateElement("bzgg");
                                // bzgg stays ConvertRate in split-unit details too. Only bzdw
                                // changes unit there.
                                bzgg.InnerText = dtBatch[rowIndex].ConvertRate.ToString();//包装规格
                                linefile.AppendChild(bzgg);
                            }
                            XmlElement dj = doc.CreateElement("dj");
                            // The whole-unit price is NewPurcPrice read through JXC_Good_Batch.
                            // Split-unit details use NewRetailsPurcPrice, so each detail's price
                            // matches its quantity unit.
                            dj.InnerText = ((JXC_Good_Batch)dtBatch[rowIndex]).NewPurcPrice.ToString(); //单价
                            linefile.AppendChild(dj);

                            XmlElement tm = doc.CreateElement("tm");
                            tm.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodBarCode);//条码
                            linefile.AppendChild(tm);

                            XmlElement ph = doc.CreateElement("ph");
                            // ph is the batch number through JXC_Good_BatchBase. Together with
                            // qdbh and the spid or qyspid codes, it ties the detail to one stock
                            // batch.
                            ph.InnerText = CommonHandle.GetTirmStr(((JXC_Good_BatchBase)dtBatch[rowIndex]).BatchNo);//批号
                            linefile.AppendChild(ph);

                            // Types 2 and 3 share this product group. Its zxdw element uses Unit,
                            // even in split-unit details.
                            if (dtBatch[rowIndex].GoodType == 2 || dtBatch[rowIndex].GoodType == 3)
                            {
                                XmlElement zxdw = doc.CreateElement("zxdw");
                                zxdw.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Unit);//最小计量单位
                                linefile.AppendChild(zxdw);

                                XmlElement spm = doc.CreateElement("spm");
                                spm.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodName);//商品名
                                linefile.AppendChild(spm);

                                // cpzwm takes ProductName, while spm repeats GoodName, so both
                                // names are sent for these types.
                                XmlElement cpzwm = doc.CreateElement("cpzwm");
                                cpzwm.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].ProductName);//产品名
                                linefile.AppendChild(cpzwm);

                                XmlElement cpywm = doc.CreateElement("cpywm");
                                cpywm.InnerText = "";//产品英文名
                                linefile.AppendChild(cpywm);

                                XmlElement cpfl = doc.CreateElement("cpfl");
                                cpfl.InnerText = "";//产品分类
                                linefile.AppendChild(cpfl);

                                // scqyzwm repeats Factory, already written in sccj above.
                                XmlElement scqyzwm = doc.CreateElement("scqyzwm");
                                scqyzwm.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Factory);//生产企业名
                                linefile.AppendChild(scqyzwm);

                                XmlElement cpgg = doc.CreateElement("cpgg");
                                cpgg.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Style);//产品规格
                                linefile.AppendChild(cpgg);
                            }

                            // Type 3 adds applicant fields, all empty, plus cpjx from DoesType. A
                            // type 3 detail therefore carries DoesType twice, in jx and cpjx.
                            if (dtBatch[rowIndex].GoodType == 3)
                            {
                                XmlElement sqrzwmc = doc.CreateElement("sqrzwmc");
                                sqrzwmc.InnerText = "";//注册申请人名称
                                linefile.AppendChild(sqrzwmc);

                                XmlElement sqrywmc = doc.CreateElement("sqrywmc");
                                sqrywmc.InnerText = "";//英文申请人名称
                                linefile.AppendChild(sqrywmc);

                                XmlElement sqrdz = doc.CreateElement("sqrdz");
                                sqrdz.InnerText = "";//申请人地址
                                linefile.AppendChild(sqrdz);

                                XmlElement cpjx = doc.CreateElement("cpjx");
                                cpjx.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].DoesType);//产品剂型
                                linefile.AppendChild(cpjx);

                            }
                            // Type 2 adds two elements that are always empty, so the receiver sees
                            // them but gets no data.
                            if (dtBatch[rowIndex].GoodType == 2)
                            {
                                XmlElement cplb = doc.CreateElement("cplb");
                                cplb.InnerText = "";//产品类别
                                linefile.AppendChild(cplb);

                                XmlElement wsxkzh = doc.CreateElement("wsxkzh");
                                wsxkzh.InnerText = "";//卫生许可证号
                                linefile.AppendChild(wsxkzh);

                            }

                            // The expiry element is written for every type. It is empty without
                            // UsefulDate and keeps only year and month when the date is present,
                            // matching the text path.
                            XmlElement yxqz = doc.CreateElement("yxqz");
                            if (!((JXC_Good_BatchBase)dtBatch[rowIndex]).UsefulDate.HasValue)
                            {
                                yxqz.InnerText = "";
                            }
                            else
                            {
                                yxqz.InnerText = ((JXC_Good_BatchBase)dtBatch[rowIndex]).UsefulDate.Value.ToString("yyyy-MM");
                            }
                            linefile.AppendChild(yxqz);

                            XmlElement jysl = doc.CreateElement("jysl");
                            // jysl is the whole-unit quantity. It cannot be zero here because of
                            // the StkQty guard, but it may be negative.
                            jysl.InnerText = ((JXC_Good_BatchBase)dtBatch[rowIndex]).StkQty.ToString();
                            linefile.AppendChild(jysl);

                            XmlElement jyje = doc.CreateElement("jyje");
                            // jyje, the amount, is always empty, so the receiver gets quantity and
                            // unit price but no total.
                            jyje.InnerText = "";//交易金额
                            linefile.AppendChild(jyje);

                    }


                        #region 自己加的部分
                        // This is the split-unit detail. It is tested apart from the whole-unit
                        // guard above, so a record can add both. The else-if below runs only when
                        // this test fails, that is, when RetailsStkQty is zero.
                        if (((JXC_Good_BatchBase)dtBatch[rowIndex]).RetailsStkQty != 0)
                        {
                            // This layout matches the whole-unit detail element for element. The
                            // differences are sfcl 1, RetailUnit for jldw and bzdw,
                            // NewRetailsPurcPrice for dj and RetailsStkQty for jysl. An element
                            // added to one layout must be added to all four copies in this method
                            // to keep them aligned.
                            XmlElement linefile = doc.CreateElement("detail");
                            XmlAttribute xaType = doc.CreateAttribute("pzlx");
                            xaType.Value = dtBatch[rowIndex].GoodType.ToString();
                            linefile.Attributes.Append(xaType);

                            Root.AppendChild(linefile);

                            XmlElement cllx = doc.CreateElement("cllx");
                            cllx.InnerText = "1";        //处理类型
                            linefile.AppendChild(cllx);

                            XmlElement jylx = doc.CreateElement("jylx");
                            jylx.InnerText = "13";        //交易类型
                            linefile.AppendChild(jylx);

                            XmlElement qdbh = doc.CreateElement("qdbh");
                            // This qdbh equals the whole-unit detail's qdbh for the same record.
                            // The receiver can pair the two by ID and tell them apart by sfcl for
                            // type 0, or otherwise by unit, price and quantity.
                            qdbh.InnerText = ((JXC_Good_Batch)dtBatch[rowIndex]).ID.ToString(); //企业传输指令编号
                            linefile.AppendChild(qdbh);

                            XmlElement zdjh = doc.CreateElement("zdjh");
                            zdjh.InnerText = CommonHandle.GetTirmStr(((JXC_Good_BatchBase)dtBatch[rowIndex]).GoodCode); //指定交货方统计机构代码=企业的代码 
                            linefile.AppendChild(zdjh);

                            XmlElement syjydjh = doc.CreateElement("syjydjh");
                            syjydjh.InnerText = "";  //原交易单据号
                            linefile.AppendChild(syjydjh);

                            XmlElement jysm = doc.CreateElement("jysm");
                            jysm.InnerText = "";  //交易说明
                            linefile.AppendChild(jysm);

                            XmlElement jyrq = doc.CreateElement("jyrq");
                            jyrq.InnerText = ""; //交易日期
                            linefile.AppendChild(jyrq);

                            XmlElement wlqyid = doc.CreateElement("wlqyid");
                            wlqyid.InnerText = "-1";   //往来企业编号空
                            linefile.AppendChild(wlqyid);

                            XmlElement grzjlxbm = doc.CreateElement("grzjlxbm");
                            grzjlxbm.InnerText = "";//个人证件号码
                            linefile.AppendChild(grzjlxbm);

                            XmlElement wlqymc = doc.CreateElement("wlqymc");
                            wlqymc.InnerText = "";//往来企业名称
                            linefile.AppendChild(wlqymc);

                            XmlElement wlqydqbm = doc.CreateElement("wlqydqbm");
                            wlqydqbm.InnerText = "";//往来企业地区编码
                            linefile.AppendChild(wlqydqbm);

                            XmlElement wlqydqmc = doc.CreateElement("wlqydqmc");
                            wlqydqmc.InnerText = "";//往来企业地区名称
                            linefile.AppendChild(wlqydqmc);

                            XmlElement wlqylx = doc.CreateElement("wlqylx");
                            wlqylx.InnerText = "";//往来企业类型

                            linefile.AppendChild(wlqylx);

                            XmlElement qyId = doc.CreateElement("qyid");
                            // qyid again comes from the class-level CoID, not from the record.
                            qyId.InnerText = CommonHandle.GetTirmStr(CoID);//企业编号
                            linefile.AppendChild(qyId);

                            XmlElement sccj = doc.CreateElement("sccj");
                            sccj.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Factory);//生产厂家
                            linefile.AppendChild(sccj);

                            if (dtBatch[rowIndex].GoodType == 0)
                            {
                                XmlElement yplx = doc.CreateElement("yptym");
                                yplx.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodName);//药品类型 
                                linefile.AppendChild(yplx);

                                XmlElement spmc = doc.CreateElement("spmc");
                                spmc.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodName);//商品名称 
                                linefile.AppendChild(spmc);

                                XmlElement spid = doc.CreateElement("spid");
                                spid.InnerText = CommonHandle.GetTirmStr(((JXC_Good_Batch)dtBatch[rowIndex]).GoodStdCode);//商品编码  
                                linefile.AppendChild(spid);

                                XmlElement qyspid = doc.CreateElement("qyspid");
                                qyspid.InnerText = CommonHandle.GetTirmStr(((JXC_Good_BatchBase)dtBatch[rowIndex]).GoodCode);//企业商品编码 
                                linefile.AppendChild(qyspid);

                                XmlElement fzd = doc.CreateElement("sfcl");
                                // sfcl 1 marks this type 0 detail as split-unit stock.
                                fzd.InnerText = "1";//非整件标示 
                                linefile.AppendChild(fzd);

                                XmlElement clbl = doc.CreateElement("clbl");       //拆零比例
                                // clbl keeps RetailRate, the same value as in the whole-unit
                                // detail.
                                clbl.InnerText = dtBatch[rowIndex].RetailRate.ToString();
                                linefile.AppendChild(clbl);

                                XmlElement gg = doc.CreateElement("gg");
                                gg.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Style);//规格
                                linefile.AppendChild(gg);

                                XmlElement jgm = doc.CreateElement("jgm"); //监管码
                                jgm.InnerText = "";
                                linefile.AppendChild(jgm);

                                XmlElement jgmgsid = doc.CreateElement("jgmgsid"); //监管码归属ID
                                jgmgsid.InnerText = "";
                                linefile.AppendChild(jgmgsid);
                            }
                            if (dtBatch[rowIndex].GoodType == 1)
                            {
                                XmlElement qxmc = doc.CreateElement("qxmc");
                                qxmc.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodName);//器械名称
                                linefile.AppendChild(qxmc);

                                XmlElement ggxh = doc.CreateElement("ggxh");
                                ggxh.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Style);//规格型号
                                linefile.AppendChild(ggxh);

                                XmlElement zczh = doc.CreateElement("zczh");
                                zczh.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].RegNo);//注册证
                                linefile.AppendChild(zczh);

                                XmlElement scg = doc.CreateElement("scg");
                                scg.InnerText = "";//生产国
                                linefile.AppendChild(scg);

                                XmlElement flmc = doc.CreateElement("flmc");
                                flmc.InnerText = "";//分类名称
                                linefile.AppendChild(flmc);

                                XmlElement gllb = doc.CreateElement("gllb");
                                //管理类别

                                if (dtBatch[rowIndex].DrugType == 1)
                                    gllb.InnerText = "一类";
                                else if (dtBatch[rowIndex].DrugType == 2)
                                    gllb.InnerText = "二类";
                                else if (dtBatch[rowIndex].DrugType == 3)
                                    gllb.InnerText = "三类";

                                linefile.AppendChild(gllb);

                                XmlElement jldw = doc.CreateElement("jldw");
                                // For devices, jldw takes RetailUnit so the unit matches the
                                // split-unit quantity in jysl.
                                jldw.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].RetailUnit);//计量单位 取拆零单位
                                linefile.AppendChild(jldw);
                            }
                            if (dtBatch[rowIndex].GoodType != 1)
                            {
                                XmlElement pzwh = doc.CreateElement("pzwh");
                                pzwh.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].ApvNo);//批准文号
                                linefile.AppendChild(pzwh);

                                XmlElement jx = doc.CreateElement("jx");
                                jx.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].DoesType);//剂型
                                linefile.AppendChild(jx);

                                XmlElement bzdw = doc.CreateElement("bzdw");
                                // bzdw takes RetailUnit here. bzgg below still carries ConvertRate
                                // unchanged.
                                bzdw.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].RetailUnit);//包装单位  取拆零单位
                                linefile.AppendChild(bzdw);

                                XmlElement bzgg = doc.CreateElement("bzgg");
                                bzgg.InnerText = dtBatch[rowIndex].ConvertRate.ToString();//包装规格
                                linefile.AppendChild(bzgg);
                            }
                            XmlElement dj = doc.CreateElement("dj");
                            // The unit price is the split-unit purchase price read through
                            // JXC_Good_Batch.
                            dj.InnerText = ((JXC_Good_Batch)dtBatch[rowIndex]).NewRetailsPurcPrice.ToString(); //单价  拆零单价
                            linefile.AppendChild(dj);

                            XmlElement tm = doc.CreateElement("tm");
                            tm.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodBarCode);//条码
                            linefile.AppendChild(tm);

                            XmlElement ph = doc.CreateElement("ph");
                            ph.InnerText = CommonHandle.GetTirmStr(((JXC_Good_BatchBase)dtBatch[rowIndex]).BatchNo);//批号
                            linefile.AppendChild(ph);

                            if (dtBatch[rowIndex].GoodType == 2 || dtBatch[rowIndex].GoodType == 3)
                            {
                                XmlElement zxdw = doc.CreateElement("zxdw");
                                // zxdw keeps Unit even in this split-unit detail, unlike jldw and
                                // bzdw.
                                zxdw.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Unit);//最小计量单位
                                linefile.AppendChild(zxdw);

                                XmlElement spm = doc.CreateElement("spm");
                                spm.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodName);//商品名
                                linefile.AppendChild(spm);

                                XmlElement cpzwm = doc.CreateElement("cpzwm");
                                cpzwm.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].ProductName);//产品名
                                linefile.AppendChild(cpzwm);

                                XmlElement cpywm = doc.CreateElement("cpywm");
                                cpywm.InnerText = "";//产品英文名
                                linefile.AppendChild(cpywm);

                                XmlElement cpfl = doc.CreateElement("cpfl");
                                cpfl.InnerText = "";//产品分类
                                linefile.AppendChild(cpfl);

                                XmlElement scqyzwm = doc.CreateElement("scqyzwm");
                                scqyzwm.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Factory);//生产企业名
                                linefile.AppendChild(scqyzwm);

                                XmlElement cpgg = doc.CreateElement("cpgg");
                                cpgg.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Style);//产品规格
                                linefile.AppendChild(cpgg);
                            }

                            if (dtBatch[rowIndex].GoodType == 3)
                            {
                                XmlElement sqrzwmc = doc.CreateElement("sqrzwmc");
                                sqrzwmc.InnerText = "";//注册申请人名称
                                linefile.AppendChild(sqrzwmc);

                                XmlElement sqrywmc = doc.CreateElement("sqrywmc");
                                sqrywmc.InnerText = "";//英文申请人名称
                                linefile.AppendChild(sqrywmc);

                                XmlElement sqrdz = doc.CreateElement("sqrdz");
                                sqrdz.InnerText = "";//申请人地址
                                linefile.AppendChild(sqrdz);

                                XmlElement cpjx = doc.CreateElement("cpjx");
                                cpjx.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].DoesType);//产品剂型
                                linefile.AppendChild(cpjx);

                            }
                            if (dtBatch[rowIndex].GoodType == 2)
                            {
                                XmlElement cplb = doc.CreateElement("cplb");
                                cplb.InnerText = "";//产品类别
                                linefile.AppendChild(cplb);

                                XmlElement wsxkzh = doc.CreateElement("wsxkzh");
                                wsxkzh.InnerText = "";//卫生许可证号
                                linefile.AppendChild(wsxkzh);

                            }

                            XmlElement yxqz = doc.CreateElement("yxqz");
                            // Expiry handling is the same as in the whole-unit detail, so both
                            // details of one record show the same month.
                            if (!((JXC_Good_BatchBase)dtBatch[rowIndex]).UsefulDate.HasValue)
                            {
                                yxqz.InnerText = "";
                            }
                            else
                            {
                                yxqz.InnerText = ((JXC_Good_BatchBase)dtBatch[rowIndex]).UsefulDate.Value.ToString("yyyy-MM");
                            }
                            linefile.AppendChild(yxqz);

                            XmlElement jysl = doc.CreateElement("jysl");
                            // jysl is RetailsStkQty, which is nonzero here because of the guard.
                            // Negative values pass through as they are.
                            jysl.InnerText = ((JXC_Good_BatchBase)dtBatch[rowIndex]).RetailsStkQty.ToString();//零售数量
                            linefile.AppendChild(jysl);

                            XmlElement jyje = doc.CreateElement("jyje");
                            jyje.InnerText = "";//交易金额
                            linefile.AppendChild(jyje);
                        }
                        #endregion

                        #region 以前的部分
                        else if (((JXC_Good_BatchBase)dtBatch[rowIndex]).StkQty == 0 &&
                            ((JXC_Good_BatchBase)dtBatch[rowIndex]).RetailsStkQty == 0)
                        {
                            // This branch is reached only when both quantities are zero. It
                            // follows the failed RetailsStkQty test and also requires StkQty 0. A
                            // record with no stock at all therefore still produces a whole-unit
                            // detail with a zero quantity instead of disappearing from the export.
                            XmlElement linefile = doc.CreateElement("detail");
                            XmlAttribute xaType = doc.CreateAttribute("pzlx");
                            xaType.Value = dtBatch[rowIndex].GoodType.ToString();
                            linefile.Attributes.Append(xaType);

                            Root.AppendChild(linefile);

                            XmlElement cllx = doc.CreateElement("cllx");
                            cllx.InnerText = "1";        //处理类型
                            linefile.AppendChild(cllx);

                            XmlElement jylx = doc.CreateElement("jylx");
                            jylx.InnerText = "13";        //交易类型
                            linefile.AppendChild(jylx);

                            XmlElement qdbh = doc.CreateElement("qdbh");
                            qdbh.InnerText = ((JXC_Good_Batch)dtBatch[rowIndex]).ID.ToString(); //企业传输指令编号
                            linefile.AppendChild(qdbh);

                            XmlElement zdjh = doc.CreateElement("zdjh");
                            zdjh.InnerText = CommonHandle.GetTirmStr(((JXC_Good_BatchBase)dtBatch[rowIndex]).GoodCode); //指定交货方统计机构代码=企业的代码 
                            linefile.AppendChild(zdjh);

                            XmlElement syjydjh = doc.CreateElement("syjydjh");
                            syjydjh.InnerText = "";  //原交易单据号
                            linefile.AppendChild(syjydjh);

                            XmlElement jysm = doc.CreateElement("jysm");
                            jysm.InnerText = "";  //交易说明
                            linefile.AppendChild(jysm);

                            XmlElement jyrq = doc.CreateElement("jyrq");
                            jyrq.InnerText = ""; //交易日期
                            linefile.AppendChild(jyrq);

                            XmlElement wlqyid = doc.CreateElement("wlqyid");
                            // Counterparty fields follow the same pattern as the other details: -1
                            // here and empty text for the rest.
                            wlqyid.InnerText = "-1";   //往来企业编号空
                            linefile.AppendChild(wlqyid);

                            XmlElement grzjlxbm = doc.CreateElement("grzjlxbm");
                            grzjlxbm.InnerText = "";//个人证件号码
                            linefile.AppendChild(grzjlxbm);

                            XmlElement wlqymc = doc.CreateElement("wlqymc");
                            wlqymc.InnerText = "";//往来企业名称
                            linefile.AppendChild(wlqymc);

                            XmlElement wlqydqbm = doc.CreateElement("wlqydqbm");
                            wlqydqbm.InnerText = "";//往来企业地区编码
                            linefile.AppendChild(wlqydqbm);

                            XmlElement wlqydqmc = doc.CreateElement("wlqydqmc");
                            wlqydqmc.InnerText = "";//往来企业地区名称
                            linefile.AppendChild(wlqydqmc);

                            XmlElement wlqylx = doc.CreateElement("wlqylx");
                            wlqylx.InnerText = "";//往来企业类型
                            linefile.AppendChild(wlqylx);

                            XmlElement qyId = doc.CreateElement("qyid");
                            qyId.InnerText = CommonHandle.GetTirmStr(CoID);//企业编号
                            linefile.AppendChild(qyId);

                            XmlElement sccj = doc.CreateElement("sccj");
                            sccj.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Factory);//生产厂家
                            linefile.AppendChild(sccj);

                            if (dtBatch[rowIndex].GoodType == 0)
                            {
                                XmlElement yplx = doc.CreateElement("yptym");
                                yplx.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodName);//药品类型 yptym
                                linefile.AppendChild(yplx);

                                XmlElement spmc = doc.CreateElement("spmc");
                                spmc.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodName);//商品名称 
                                linefile.AppendChild(spmc);

                                XmlElement spid = doc.CreateElement("spid");
                                spid.InnerText = CommonHandle.GetTirmStr(((JXC_Good_Batch)dtBatch[rowIndex]).GoodStdCode);//商品编码  
                                linefile.AppendChild(spid);

                                XmlElement qyspid = doc.CreateElement("qyspid");
                                qyspid.InnerText = CommonHandle.GetTirmStr(((JXC_Good_BatchBase)dtBatch[rowIndex]).GoodCode);//企业商品编码 
                                linefile.AppendChild(qyspid);

                                XmlElement fzd = doc.CreateElement("sfcl");
                                // sfcl 0 marks this zero-quantity detail as whole-unit for type 0.
                                fzd.InnerText = "0";//非整件标示 
                                linefile.AppendChild(fzd);

                                XmlElement clbl = doc.CreateElement("clbl");       //拆零比例
                                clbl.InnerText = dtBatch[rowIndex].RetailRate.ToString();
                                linefile.AppendChild(clbl);

                                XmlElement gg = doc.CreateElement("gg");
                                gg.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Style);//规格
                                linefile.AppendChild(gg);

                                XmlElement jgm = doc.CreateElement("jgm"); //监管码
                                jgm.InnerText = "";
                                linefile.AppendChild(jgm);

                                XmlElement jgmgsid = doc.CreateElement("jgmgsid"); //监管码归属ID
                                jgmgsid.InnerText = "";
                                linefile.AppendChild(jgmgsid);

                            }
                            if (dtBatch[rowIndex].GoodType == 1)
                            {
                                XmlElement qxmc = doc.CreateElement("qxmc");
                                qxmc.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodName);//器械名称
                                linefile.AppendChild(qxmc);

                                XmlElement ggxh = doc.CreateElement("ggxh");
                                ggxh.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Style);//规格型号
                                linefile.AppendChild(ggxh);

                                XmlElement zczh = doc.CreateElement("zczh");
                                zczh.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].RegNo);//注册证
                                linefile.AppendChild(zczh);

                                XmlElement scg = doc.CreateElement("scg");
                                scg.InnerText = "";//生产国
                                linefile.AppendChild(scg);

                                XmlElement flmc = doc.CreateElement("flmc");
                                flmc.InnerText = "";//分类名称
                                linefile.AppendChild(flmc);

                                XmlElement gllb = doc.CreateElement("gllb");
                                //管理类别

                                if (dtBatch[rowIndex].DrugType == 1)
                                    gllb.InnerText = "一类";
                                else if (dtBatch[rowIndex].DrugType == 2)
                                    gllb.InnerText = "二类";
                                else if (dtBatch[rowIndex].DrugType == 3)
                                    gllb.InnerText = "三类";

                                linefile.AppendChild(gllb);

                                XmlElement jldw = doc.CreateElement("jldw");
                                // The device unit is Unit, as in the nonzero whole-unit detail.
                                jldw.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Unit);//计量单位
                                linefile.AppendChild(jldw);

                            }
                            if (dtBatch[rowIndex].GoodType != 1)
                            {
                                XmlElement pzwh = doc.CreateElement("pzwh");
                                pzwh.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].ApvNo);//批准文号
                                linefile.AppendChild(pzwh);

                                XmlElement jx = doc.CreateElement("jx");
                                jx.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].DoesType);//剂型
                                linefile.AppendChild(jx);

                                XmlElement bzdw = doc.CreateElement("bzdw");
                                bzdw.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Unit);//包装单位
                                linefile.AppendChild(bzdw);


                                XmlElement bzgg = doc.CreateElement("bzgg");
                                bzgg.InnerText = dtBatch[rowIndex].ConvertRate.ToString();//包装规格
                                linefile.AppendChild(bzgg);
                            }
                            XmlElement dj = doc.CreateElement("dj");
                            // The price is still NewPurcPrice even though the quantity is zero, so
                            // the receiver gets the current purchase price for an empty batch.
                            dj.InnerText = ((JXC_Good_Batch)dtBatch[rowIndex]).NewPurcPrice.ToString(); //单价
                            linefile.AppendChild(dj);

                            XmlElement tm = doc.CreateElement("tm");
                            tm.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodBarCode);//条码
                            linefile.AppendChild(tm);

                            XmlElement ph = doc.CreateElement("ph");
                            ph.InnerText = CommonHandle.GetTirmStr(((JXC_Good_BatchBase)dtBatch[rowIndex]).BatchNo);//批号
                            linefile.AppendChild(ph);

                            if (dtBatch[rowIndex].GoodType == 2 || dtBatch[rowIndex].GoodType == 3)
                            {
                                XmlElement zxdw = doc.CreateElement("zxdw");
                                zxdw.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Unit);//最小计量单位
                                linefile.AppendChild(zxdw);

                                XmlElement spm = doc.CreateElement("spm");
                                spm.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodName);//商品名
                                linefile.AppendChild(spm);

                                XmlElement cpzwm = doc.CreateElement("cpzwm");
                                cpzwm.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].ProductName);//产品名
                                linefile.AppendChild(cpzwm);

                                XmlElement cpywm = doc.CreateElement("cpywm");
                                cpywm.InnerText = "";//产品英文名
                                linefile.AppendChild(cpywm);

                                XmlElement cpfl = doc.CreateElement("cpfl");
                                cpfl.InnerText = "";//产品分类
                                linefile.AppendChild(cpfl);

                                XmlElement scqyzwm = doc.CreateElement("scqyzwm");
                                scqyzwm.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Factory);//生产企业名
                                linefile.AppendChild(scqyzwm);

                                XmlElement cpgg = doc.CreateElement("cpgg");
                                cpgg.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Style);//产品规格
                                linefile.AppendChild(cpgg);
                            }

                            if (dtBatch[rowIndex].GoodType == 3)
                            {
                                XmlElement sqrzwmc = doc.CreateElement("sqrzwmc");
                                sqrzwmc.InnerText = "";//注册申请人名称
                                linefile.AppendChild(sqrzwmc);

                                XmlElement sqrywmc = doc.CreateElement("sqrywmc");
                                sqrywmc.InnerText = "";//英文申请人名称
                                linefile.AppendChild(sqrywmc);

                                XmlElement sqrdz = doc.CreateElement("sqrdz");
                                sqrdz.InnerText = "";//申请人地址
                                linefile.AppendChild(sqrdz);

                                XmlElement cpjx = doc.CreateElement("cpjx");
                                cpjx.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].DoesType);//产品剂型
                                linefile.AppendChild(cpjx);

                            }
                            if (dtBatch[rowIndex].GoodType == 2)
                            {
                                XmlElement cplb = doc.CreateElement("cplb");
                                cplb.InnerText = "";//产品类别
                                linefile.AppendChild(cplb);

                                XmlElement wsxkzh = doc.CreateElement("wsxkzh");
                                wsxkzh.InnerText = "";//卫生许可证号
                                linefile.AppendChild(wsxkzh);

                            }

                            XmlElement yxqz = doc.CreateElement("yxqz");
                            if (!((JXC_Good_BatchBase)dtBatch[rowIndex]).UsefulDate.HasValue)
                            {
                                yxqz.InnerText = "";
                            }
                            else
                            {
                                yxqz.InnerText = ((JXC_Good_BatchBase)dtBatch[rowIndex]).UsefulDate.Value.ToString("yyyy-MM");
                            }
                            linefile.AppendChild(yxqz);

                            XmlElement jysl = doc.CreateElement("jysl");
                            // StkQty is zero in this branch, so jysl is the zero value's ToString
                            // text.
                            jysl.InnerText = ((JXC_Good_BatchBase)dtBatch[rowIndex]).StkQty.ToString();
                            linefile.AppendChild(jysl);

                            XmlElement jyje = doc.CreateElement("jyje");
                            jyje.InnerText = "";//交易金额
                            linefile.AppendChild(jyje);





                            #region 自己加的部分 可拆零相关

                            // A nonzero RetailRate lets the item be split, so a zero-quantity
                            // split-unit detail is added as well. With RetailRate 0, only the
                            // whole-unit detail above is written. For example, StkQty 0,
                            // RetailsStkQty 0 and RetailRate 10 give two details, both with a zero
                            // jysl.
                            if (dtBatch[rowIndex].RetailRate != 0)
                            {
                                // Names with suffix 1 keep this second detail apart from linefile,
                                // which is still in scope in this block. Both are appended
                                // directly to Root, so they appear as siblings, whole-unit first.
                                XmlElement linefile1 = doc.CreateElement("detail");
                                XmlAttribute xaType1 = doc.CreateAttribute("pzlx");
                                xaType1.Value = dtBatch[rowIndex].GoodType.ToString();
                                linefile1.Attributes.Append(xaType1);

                                // This second detail is attached right after the whole-unit one of
                                // the same record, so the pair stays adjacent under Root.
                                Root.AppendChild(linefile1);

                                XmlElement cllx1 = doc.CreateElement("cllx");
                                cllx1.InnerText = "1";        //处理类型
                                linefile1.AppendChild(cllx1);

                                XmlElement jylx1 = doc.CreateElement("jylx");
                                jylx1.InnerText = "13";        //交易类型
                                linefile1.AppendChild(jylx1);

                                XmlElement qdbh1 = doc.CreateElement("qdbh");
                                // This shares the record ID with the whole-unit detail just
                                // written above.
                                qdbh1.InnerText = ((JXC_Good_Batch)dtBatch[rowIndex]).ID.ToString(); //企业传输指令编号
                                linefile1.AppendChild(qdbh1);

                                XmlElement zdjh1 = doc.CreateElement("zdjh");
                                zdjh1.InnerText = CommonHandle.GetTirmStr(((JXC_Good_BatchBase)dtBatch[rowIndex]).GoodCode); //指定交货方统计机构代码=企业的代码 
                                linefile1.AppendChild(zdjh1);

                                XmlElement syjydjh1 = doc.CreateElement("syjydjh");
                                syjydjh1.InnerText = "";  //原交易单据号
                                linefile1.AppendChild(syjydjh1);

                                XmlElement jysm1 = doc.CreateElement("jysm");
                                jysm1.InnerText = "";  //交易说明
                                linefile1.AppendChild(jysm1);

                                XmlElement jyrq1 = doc.CreateElement("jyrq");
                                jyrq1.InnerText = ""; //交易日期
                                linefile1.AppendChild(jyrq1);

                                XmlElement wlqyid1 = doc.CreateElement("wlqyid");
                                wlqyid1.InnerText = "-1";   //往来企业编号空
                                linefile1.AppendChild(wlqyid1);

                                XmlElement grzjlxbm1 = doc.CreateElement("grzjlxbm");
                                grzjlxbm1.InnerText = "";//个人证件号码
                                linefile1.AppendChild(grzjlxbm1);

                                XmlElement wlqymc1 = doc.CreateElement("wlqymc");
                                wlqymc1.InnerText = "";//往来企业名称
                                linefile1.AppendChild(wlqymc1);

                                XmlElement wlqydqbm1 = doc.CreateElement("wlqydqbm");
                                wlqydqbm1.InnerText = "";//往来企业地区编码
                                linefile1.AppendChild(wlqydqbm1);

                                XmlElement wlqydqmc1 = doc.CreateElement("wlqydqmc");
                                wlqydqmc1.InnerText = "";//往来企业地区名称
                                linefile1.AppendChild(wlqydqmc1);

                                XmlElement wlqylx1 = doc.CreateElement("wlqylx");
                                wlqylx1.InnerText = "";//往来企业类型

                                linefile1.AppendChild(wlqylx1);

                                XmlElement qyId1 = doc.CreateElement("qyid");
                                // qyid comes from the same class-level CoID as every other detail.
                                qyId1.InnerText = CommonHandle.GetTirmStr(CoID);//企业编号
                                linefile1.AppendChild(qyId1);

                                XmlElement sccj1 = doc.CreateElement("sccj");
                                sccj1.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Factory);//生产厂家
                                linefile1.AppendChild(sccj1);

                                if (dtBatch[rowIndex].GoodType == 0)
                                {
                                    XmlElement yplx1 = doc.CreateElement("yptym");
                                    yplx1.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodName);//药品类型 yptym
                                    linefile1.AppendChild(yplx1);

                                    XmlElement spmc1 = doc.CreateElement("spmc");
                                    spmc1.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodName);//商品名称 
                                    linefile1.AppendChild(spmc1);

                                    XmlElement spid1 = doc.CreateElement("spid");
                                    spid1.InnerText = CommonHandle.GetTirmStr(((JXC_Good_Batch)dtBatch[rowIndex]).GoodStdCode);//商品编码  
                                    linefile1.AppendChild(spid1);

                                    XmlElement qyspid1 = doc.CreateElement("qyspid");
                                    qyspid1.InnerText = CommonHandle.GetTirmStr(((JXC_Good_BatchBase)dtBatch[rowIndex]).GoodCode);//企业商品编码 
                                    linefile1.AppendChild(qyspid1);

                                    XmlElement fzd1 = doc.CreateElement("sfcl");
                                    // sfcl 1 marks this zero-quantity detail as split-unit for
                                    // type 0.
                                    fzd1.InnerText = "1";//非整件标示 
                                    linefile1.AppendChild(fzd1);

                                    XmlElement clbl2 = doc.CreateElement("clbl");       //拆零比例
                                    clbl2.InnerText = dtBatch[rowIndex].RetailRate.ToString();
                                    linefile1.AppendChild(clbl2);

                                    XmlElement gg1 = doc.CreateElement("gg");
                                    gg1.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Style);//规格
                                    linefile1.AppendChild(gg1);

                                    XmlElement jgm1 = doc.CreateElement("jgm"); //监管码
                                    jgm1.InnerText = "";
                                    linefile1.AppendChild(jgm1);

                                    XmlElement jgmgsid1 = doc.CreateElement("jgmgsid"); //监管码归属ID
                                    jgmgsid1.InnerText = "";
                                    linefile1.AppendChild(jgmgsid1);

                                }
                                if (dtBatch[rowIndex].GoodType == 1)
                                {
                                    XmlElement qxmc1 = doc.CreateElement("qxmc");
                                    qxmc1.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodName);//器械名称
                                    linefile1.AppendChild(qxmc1);

                                    XmlElement ggxh1 = doc.CreateElement("ggxh");
                                    ggxh1.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Style);//规格型号
                                    linefile1.AppendChild(ggxh1);

                                    XmlElement zczh1 = doc.CreateElement("zczh");
                                    zczh1.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].RegNo);//注册证
                                    linefile1.AppendChild(zczh1);

                                    XmlElement scg1 = doc.CreateElement("scg");
                                    scg1.InnerText = "";//生产国
                                    linefile1.AppendChild(scg1);

                                    XmlElement flmc1 = doc.CreateElement("flmc");
                                    flmc1.InnerText = "";//分类名称
                                    linefile1.AppendChild(flmc1);

                                    XmlElement gllb1 = doc.CreateElement("gllb");
                                    //管理类别

                                    if (dtBatch[rowIndex].DrugType == 1)
                                        gllb1.InnerText = "一类";
                                    else if (dtBatch[rowIndex].DrugType == 2)
                                        gllb1.InnerText = "二类";
                                    else if (dtBatch[rowIndex].DrugType == 3)
                                        gllb1.InnerText = "三类";

                                    linefile1.AppendChild(gllb1);

                                    XmlElement jldw1 = doc.CreateElement("jldw");
                                    // For devices the unit switches to RetailUnit, as in the
                                    // nonzero split-unit detail.
                                    jldw1.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].RetailUnit);//计量单位
                                    linefile1.AppendChild(jldw1);

                                }
                                if (dtBatch[rowIndex].GoodType != 1)
                                {
                                    XmlElement pzwh1 = doc.CreateElement("pzwh");
                                    pzwh1.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].ApvNo);//批准文号
                                    linefile1.AppendChild(pzwh1);

                                    XmlElement jx1 = doc.CreateElement("jx");
                                    jx1.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].DoesType);//剂型
                                    linefile1.AppendChild(jx1);

                                    XmlElement bzdw1 = doc.CreateElement("bzdw");
                                    // bzdw takes RetailUnit, matching the other split-unit detail.
                                    bzdw1.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].RetailUnit);//包装单位
                                    linefile1.AppendChild(bzdw1);


                                    XmlElement bzgg1 = doc.CreateElement("bzgg");
                                    bzgg1.InnerText = dtBatch[rowIndex].ConvertRate.ToString();//包装规格
                                    linefile1.AppendChild(bzgg1);
                                }
                                XmlElement dj1 = doc.CreateElement("dj");
                                // The price is the split-unit purchase price, written even though
                                // the quantity is zero.
                                dj1.InnerText = ((JXC_Good_Batch)dtBatch[rowIndex]).NewRetailsPurcPrice.ToString(); //单价
                                linefile1.AppendChild(dj1);

                                XmlElement tm1 = doc.CreateElement("tm");
                                tm1.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodBarCode);//条码
                                linefile1.AppendChild(tm1);

                                XmlElement ph1 = doc.CreateElement("ph");
                                ph1.InnerText = CommonHandle.GetTirmStr(((JXC_Good_BatchBase)dtBatch[rowIndex]).BatchNo);//批号
                                linefile1.AppendChild(ph1);

                                if (dtBatch[rowIndex].GoodType == 2 || dtBatch[rowIndex].GoodType == 3)
                                {
                                    XmlElement zxdw1 = doc.CreateElement("zxdw");
                                    // zxdw keeps Unit here too, as in every other detail.
                                    zxdw1.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Unit);//最小计量单位
                                    linefile1.AppendChild(zxdw1);

                                    XmlElement spm1 = doc.CreateElement("spm");
                                    spm1.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].GoodName);//商品名
                                    linefile1.AppendChild(spm1);

                                    XmlElement cpzwm1 = doc.CreateElement("cpzwm");
                                    cpzwm1.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].ProductName);//产品名
                                    linefile1.AppendChild(cpzwm1);

                                    XmlElement cpywm1 = doc.CreateElement("cpywm");
                                    cpywm1.InnerText = "";//产品英文名
                                    linefile1.AppendChild(cpywm1);

                                    XmlElement cpfl1 = doc.CreateElement("cpfl");
                                    cpfl1.InnerText = "";//产品分类
                                    linefile1.AppendChild(cpfl1);

                                    XmlElement scqyzwm1 = doc.CreateElement("scqyzwm");
                                    scqyzwm1.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Factory);//生产企业名
                                    linefile1.AppendChild(scqyzwm1);

                                    XmlElement cpgg1 = doc.CreateElement("cpgg");
                                    cpgg1.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].Style);//产品规格
                                    linefile1.AppendChild(cpgg1);
                                }

                                if (dtBatch[rowIndex].GoodType == 3)
                                {
                                    XmlElement sqrzwmc1 = doc.CreateElement("sqrzwmc");
                                    sqrzwmc1.InnerText = "";//注册申请人名称
                                    linefile1.AppendChild(sqrzwmc1);

                                    XmlElement sqrywmc1 = doc.CreateElement("sqrywmc");
                                    sqrywmc1.InnerText = "";//英文申请人名称
                                    linefile1.AppendChild(sqrywmc1);

                                    XmlElement sqrdz1 = doc.CreateElement("sqrdz");
                                    sqrdz1.InnerText = "";//申请人地址
                                    linefile1.AppendChild(sqrdz1);

                                    XmlElement cpjx1 = doc.CreateElement("cpjx");
                                    cpjx1.InnerText = CommonHandle.GetTirmStr(dtBatch[rowIndex].DoesType);//产品剂型
                                    linefile1.AppendChild(cpjx1);

                                }
                                if (dtBatch[rowIndex].GoodType == 2)
                                {
                                    XmlElement cplb1 = doc.CreateElement("cplb");
                                    cplb1.InnerText = "";//产品类别
                                    linefile1.AppendChild(cplb1);

                                    XmlElement wsxkzh1 = doc.CreateElement("wsxkzh");
                                    wsxkzh1.InnerText = "";//卫生许可证号
                                    linefile1.AppendChild(wsxkzh1);

                                }

                                XmlElement yxqz1 = doc.CreateElement("yxqz");
                                if (!((JXC_Good_BatchBase)dtBatch[rowIndex]).UsefulDate.HasValue)
                                {
                                    yxqz1.InnerText = "";
                                }
                                else
                                {
                                    yxqz1.InnerText = ((JXC_Good_BatchBase)dtBatch[rowIndex]).UsefulDate.Value.ToString("yyyy-MM");
                                }
                                linefile1.AppendChild(yxqz1);

                                XmlElement jysl1 = doc.CreateElement("jysl");
                                // RetailsStkQty is zero by the enclosing condition, so jysl is the
                                // zero value's text.
                                jysl1.InnerText = ((JXC_Good_BatchBase)dtBatch[rowIndex]).RetailsStkQty.ToString();
                                linefile1.AppendChild(jysl1);

                                XmlElement jyje1 = doc.CreateElement("jyje");
                                jyje1.InnerText = "";//交易金额
                                linefile1.AppendChild(jyje1);
                            }
                            #endregion

                        }
                        #endregion

                        // Every record yields at least one detail in the branches above, so
                        // realSuccessCount counts records, not elements. A record with both
                        // quantities nonzero adds two details but only one to the count.
                        realSuccessCount++;
                }
            }
            // realSuccessCount is compared with the number of records actually fetched for this
            // page, and each path above adds one per record.
            if (realSuccessCount == dtBatch.Count)
            {
                // BuildTypeCount is class-level state that grows across calls and pages. This
                // method only adds to it and never resets it.
                BuildTypeCount = BuildTypeCount + realSuccessCount;
                // For 20 records this appends 成功读取20条库存信息 and a line break to strReturnInfo.
                res.strReturnInfo += "成功读取" + realSuccessCount + "条库存信息\r\n";
                // UploadFileContent is replaced, not appended to. For 20 records it becomes
                // 库存:20条.
                res.UploadFileContent = string.Format("库存:{0}条", realSuccessCount);
                // The success summary goes through LogErrorBy, the same call used for the failure
                // text below.
                ErrorHandler.LogErrorBy("成功读取" + realSuccessCount + "条库存信息");
            }
            else
            {
                // The failed count is fetched records minus counted ones. For example, 20 fetched
                // and 18 counted reports 18 read and 2 failed.
                res.strReturnInfo += "读取库存信息时出现错误，成功读取" + realSuccessCount + "条，失败" + (dtBatch.Count - realSuccessCount) + "条\r\n";
                ErrorHandler.LogErrorBy("读取库存信息时出现错误，成功读取" + realSuccessCount + "条，失败" + (dtBatch.Count - realSuccessCount) + "条");
                // isSuccess is set only here. On the success branch it keeps whatever
                // ReadFileReturnValue starts with.
                res.isSuccess = false;
            }
            // res carries the records, text and status. The XML output is not in res; it is in the
            // caller's doc under Root.
            return res;
        }
        #endregion
    }
}
