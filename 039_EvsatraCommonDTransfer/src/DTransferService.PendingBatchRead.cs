/*
 * Reads one page of stock-by-batch records through GetListByIOBatch and renders them in one of two
 * forms, chosen by GlobalConst.GetInstance().wjstate: a delimited text block in strReturnFileInfo,
 * or "detail" elements appended under the caller's XML Root. The buildFileTime config value
 * decides the query. When it is empty the page is fetched with no condition; otherwise only
 * records whose LastMdfTime is later than that time are fetched. Every fetched record is also kept
 * in the result's LstFileObject list, and the text path leaves CkbuildTime at the last record's
 * LastMdfTime. At the end the processed count is added to the shared counters buildFileDataCount
 * and BuildTypeCount, and a summary is set on the result and logged.
 */
using System;
using System.Collections.Generic;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using System.Xml;

namespace Evsatra.Common.DTransfer
{
    public partial class DTransferService
    {

        #region 生成文件
        /// <summary>
        /// 读取库存信息
        /// </summary>
        /// <param name="strCorpCode">连锁企业代码</param>
        /// <returns></returns>
        private static ReadFileReturnValue readDataForGood_Batch(string strCorpCode, XmlDocument doc, XmlElement Root, int pageIndex, int pageSize)
        {
            // returnObj collects everything this method produces: the raw record list, the text or
            // summary strings, the upload summary and the isSuccess flag set on failure. The
            // caller reads all of it from this one object, since the XML output goes straight into
            // the caller's Root.
            ReadFileReturnValue returnObj = new ReadFileReturnValue();
            List<JXC_Good_BatchByIO> listobj = new List<JXC_Good_BatchByIO>();
            string strCurrDate = CommonMethod.GetCurrDate();
            // buildFileTime is the config value that switches between a full read and an
            // incremental read of records changed after a given time.
            string strwjTime = CommonMethod.getConfig("buildFileTime");
            // dateTime exists only as the out target of TryParse below. Its parsed value is never
            // used; only the success of the parse matters.
            DateTime dateTime = new DateTime();


            // With no configured time, both condition strings are empty. pageIndex and pageSize
            // are the only things passed on to GetListByIOBatch, so the page is fetched without a
            // time condition.
            if (string.IsNullOrEmpty(strwjTime))
            {
                listobj = GetListByIOBatch("", "", pageIndex, pageSize);
            }
            else
            {
                // If the configured text does not parse as a date, it is replaced by the current
                // time from CommonService. The condition then asks for records modified after now,
                // rather than using the unparsable text in the query.
                if (!DateTime.TryParse(strwjTime, out dateTime))
                {
                    strwjTime = CommonService.GetInstance().GetNow().ToString();
                }
                // The condition is built as text with the time placed inside single quotes. For
                // example, a configured value T gives LastMdfTime >'T'. The time string is
                // inserted exactly as it stands after the parse check above.
                listobj = GetListByIOBatch("LastMdfTime >'" + strwjTime + "'", "", pageIndex, pageSize);
            }
            // Every fetched record goes into LstFileObject in fetch order, before and independent
            // of the output mode. Zero-stock records are included too.
            for (int i = 0; i < listobj.Count; i++)
            {
                returnObj.LstFileObject.Add(listobj[i]);
            }

            // j counts processed records. It is shared by both output branches and compared with
            // listobj.Count at the end to choose the success or failure summary.
            int j = 0;
            // A wjstate of exactly "1" selects the delimited text output. Any other value,
            // including null, falls through to the XML branch.
            if (GlobalConst.GetInstance().wjstate == "1")//文件
            {
                // Each record becomes 27 lines. The first 26 end with "、、、\r\n" as a field
                // terminator, and the last line, GbCode, carries the record terminator instead.
                // Some fields are written empty on purpose so that every position stays fixed; a
                // reader can then match values by line position within a record.
                for (int i = 0; i < listobj.Count; i++)
                {
                    // An empty field is still written with its terminator, so positions after it
                    // do not shift.
                    returnObj.strReturnFileInfo += "、、、\r\n";//经营方式
                    returnObj.strReturnFileInfo += listobj[i].GoodType + "、、、\r\n";//品种类型
                    returnObj.strReturnFileInfo += listobj[i].GoodCode + "、、、\r\n";//品种编码
                    returnObj.strReturnFileInfo += listobj[i].ID + "、、、\r\n";//清单编号
                    returnObj.strReturnFileInfo += listobj[i].GoodStdCode + "、、、\r\n";//本位编码
                    // GoodCode is written twice, in the second and fifth positions. Both lines
                    // must stay, or every later field moves up by one.
                    returnObj.strReturnFileInfo += listobj[i].GoodCode + "、、、\r\n";//企业商品编号
                    returnObj.strReturnFileInfo += listobj[i].ApvNo + "、、、\r\n";//药品批准文号
                    returnObj.strReturnFileInfo += listobj[i].GoodName + "、、、\r\n";//商品名称
                    returnObj.strReturnFileInfo += listobj[i].ProductName + "、、、\r\n";//产品通用名
                    returnObj.strReturnFileInfo += listobj[i].Factory + "、、、\r\n";//生产企业
                    returnObj.strReturnFileInfo += "、、、\r\n";//是否处方药
                    returnObj.strReturnFileInfo += listobj[i].Style + "、、、\r\n";//规格
                    returnObj.strReturnFileInfo += listobj[i].DoesType + "、、、\r\n";//剂型
                    returnObj.strReturnFileInfo += listobj[i].BatchNo + "、、、\r\n";//批号
                    returnObj.strReturnFileInfo += listobj[i].Unit + "、、、\r\n";//标准单位
                    returnObj.strReturnFileInfo += listobj[i].StkQty + "、、、\r\n";//库存数量
                    returnObj.strReturnFileInfo += listobj[i].SalePrice + "、、、\r\n";//单价
                    returnObj.strReturnFileInfo += "、、、\r\n";//进价金额
                    returnObj.strReturnFileInfo += "、、、\r\n";//移动平均价格
                    // A null UsefulDate gives an empty field. Otherwise only year and month are
                    // written through the "yyyy-MM" format, so the day is dropped.
                    if ((listobj[i]).UsefulDate == null)//有效期至
                    {
                        returnObj.strReturnFileInfo += "、、、\r\n";
                    }
                    else
                    {
                        returnObj.strReturnFileInfo += (listobj[i]).UsefulDate.Value.ToString("yyyy-MM") + "、、、\r\n";
                    }
                    returnObj.strReturnFileInfo += listobj[i].IsImport.ToString() + "、、、\r\n";//境内境外
                    // Unit appears here a second time, after its earlier use in the standard-unit
                    // position. Both lines keep the 27-line layout intact.
                    returnObj.strReturnFileInfo += listobj[i].Unit + "、、、\r\n";//单位
                    returnObj.strReturnFileInfo += listobj[i].MinUnit + "、、、\r\n";//拆零单位
                    returnObj.strReturnFileInfo += listobj[i].MinUnitCount + "、、、\r\n";//拆零数
                    returnObj.strReturnFileInfo += listobj[i].ConvertRate + "、、、\r\n";//包装转换
                    returnObj.strReturnFileInfo += listobj[i].GoodBarCode + "、、、\r\n";//条码
                    // Records are separated by "；；；\r\n" after GbCode, and only the final record
                    // ends with a bare "\r\n". With two records, the first ends GbCode+"；；；\r\n"
                    // and the second GbCode+"\r\n". Reordering or filtering records after this
                    // loop would therefore break the separators.
                    if (i == listobj.Count - 1)
                    {
                        returnObj.strReturnFileInfo += listobj[i].GbCode + "\r\n";//国标码
                    }
                    else
                    {
                        returnObj.strReturnFileInfo += listobj[i].GbCode + "；；；\r\n";//国标码
                    }
                    // Incremented once for every record written, with no skip path inside this
                    // loop.
                    j++;
                    // Overwritten on every pass, so after the loop CkbuildTime holds the
                    // LastMdfTime of the last record in list order, not necessarily the latest
                    // time. It is set only in the text branch; the XML branch leaves it untouched.
                    CkbuildTime = listobj[i].LastMdfTime;
                }
                // An empty page still appends a single line break. C# string concatenation treats
                // a null strReturnFileInfo as empty, so the result is "\r\n" in either case.
                if (listobj.Count == 0)
                {
                    returnObj.strReturnFileInfo += "\r\n";
                }
            }
            else//XML
            {
                // Each record produces one or two "detail" elements, depending on its two stock
                // quantities. A record with StkQty 5 and RetailsStkQty 3 yields two: one for the
                // whole-unit stock and one for the split stock. A record with StkQty 5 and
                // RetailsStkQty 0 yields one. A record with both at zero yields a zero whole-unit
                // detail, plus a zero split detail when RetailRate is non-zero.
                for (int i = 0; i < listobj.Count; i++)
                {
                    // Whole-unit detail: written only when StkQty is non-zero. The zero case is
                    // handled by the both-zero block further down.
                    if (listobj[i].StkQty != 0)
                    {
                        // Every detail carries a pzlx attribute holding GoodType as text, for
                        // example 2 becomes "2". The same GoodType value selects which
                        // type-specific child elements follow.
                        XmlElement xeDetai = doc.CreateElement("detail");
                        XmlAttribute xaPzlx = doc.CreateAttribute("pzlx");
                        xaPzlx.Value = listobj[i].GoodType.ToString();
                        xeDetai.Attributes.Append(xaPzlx);
                        // The detail is attached to Root before its children are created. Children
                        // appended afterwards still appear in the output, because the element is
                        // the same object. Root must belong to doc, since XmlNode.AppendChild
                        // rejects nodes created by a different XmlDocument.
                        Root.AppendChild(xeDetai);
                        //cllx
                        XmlElement xecllx = doc.CreateElement("cllx");
                        // cllx and jylx are fixed literals, written identically in all three
                        // detail blocks of this loop.
                        xecllx.InnerText = "1";
                        xeDetai.AppendChild(xecllx);
                        XmlElement xejylx = doc.CreateElement("jylx");
                        xejylx.InnerText = "13";
                        xeDetai.AppendChild(xejylx);
                        // qdbh takes the record ID and zdjh takes GoodCode. All blocks use the
                        // same values, so a whole-unit detail and a split detail from one record
                        // share these keys.
                        XmlElement xeqdbh = doc.CreateElement("qdbh");
                        xeqdbh.InnerText = (listobj[i]).ID.ToString();
                        xeDetai.AppendChild(xeqdbh);
                        XmlElement xezdjh = doc.CreateElement("zdjh");
                        xezdjh.InnerText = listobj[i].GoodCode.GetTirmStr();
                        xeDetai.AppendChild(xezdjh);
                        // These transaction-side elements are written empty. They are still
                        // emitted so that every detail has the same child sequence.
                        XmlElement xesyjydjh = doc.CreateElement("syjydjh");
                        xesyjydjh.InnerText = "";
                        xeDetai.AppendChild(xesyjydjh);
                        XmlElement xejysm = doc.CreateElement("jysm");
                        xejysm.InnerText = "";
                        xeDetai.AppendChild(xejysm);
                        XmlElement xejyrq = doc.CreateElement("jyrq");
                        xejyrq.InnerText = "";
                        xeDetai.AppendChild(xejyrq);
                        XmlElement xewlqyid = doc.CreateElement("wlqyid");
                        // wlqyid is a fixed literal, repeated unchanged in each block.
                        xewlqyid.InnerText = "-1";
                        xeDetai.AppendChild(xewlqyid);
                        XmlElement xegrzjlxbm = doc.CreateElement("grzjlxbm");
                        xegrzjlxbm.InnerText = "";
                        xeDetai.AppendChild(xegrzjlxbm);
                        XmlElement xewlqymc = doc.CreateElement("wlqymc");
                        xewlqymc.InnerText = "";
                        xeDetai.AppendChild(xewlqymc);
                        XmlElement xewlqydqbm = doc.CreateElement("wlqydqbm");
                        xewlqydqbm.InnerText = "";
                        xeDetai.AppendChild(xewlqydqbm);
                        XmlElement xewlqydqmc = doc.CreateElement("wlqydqmc");
                        xewlqydqmc.InnerText = "";
                        xeDetai.AppendChild(xewlqydqmc);
                        XmlElement xewlqylx = doc.CreateElement("wlqylx");
                        xewlqylx.InnerText = "";
                        xeDetai.AppendChild(xewlqylx);
                        XmlElement xeqyid = doc.CreateElement("qyid");
                        // qyid comes from the shared static CoID, not from the record, so every
                        // detail in one call has the same value.
                        xeqyid.InnerText = CoID.GetTirmStr();//连锁企业编码
                        xeDetai.AppendChild(xeqyid);
                        XmlElement xesccj = doc.CreateElement("sccj");
                        xesccj.InnerText = listobj[i].Factory.GetTirmStr();//厂家代码
                        xeDetai.AppendChild(xesccj);

                        // The four GoodType branches are independent ifs, not an else chain. Type
                        // 0 gets this block and the != 1 block. Type 1 gets only its own block.
                        // Types 2 and 3 get the != 1 block and the later 2-or-3 block. Any other
                        // value gets only the != 1 block.
                        if (listobj[i].GoodType == 0)
                        {
                            //基本药物通用名
                            XmlElement xeyptym = doc.CreateElement("yptym");
                            xeyptym.InnerText = listobj[i].GoodName.GetTirmStr();
                            xeDetai.AppendChild(xeyptym);
                            XmlElement xespmc = doc.CreateElement("spmc");
                            // spmc repeats GoodName, the same source as yptym just above.
                            xespmc.InnerText = listobj[i].GoodName.GetTirmStr();//商品名称
                            xeDetai.AppendChild(xespmc);
                            XmlElement xespid = doc.CreateElement("spid");
                            xespid.InnerText = (listobj[i]).GoodStdCode.GetTirmStr();//商品本位码
                            xeDetai.AppendChild(xespid);
                            XmlElement xeqyspid = doc.CreateElement("qyspid");

                            xeqyspid.InnerText = listobj[i].GoodCode.GetTirmStr();//企业商品编号
                            xeDetai.AppendChild(xeqyspid);
                            XmlElement xesfcl = doc.CreateElement("sfcl");
                            // sfcl is "0" in whole-unit details and "1" in split details. That
                            // literal is the only sfcl difference between the two blocks.
                            xesfcl.InnerText = "0";
                            xeDetai.AppendChild(xesfcl);
                            XmlElement xeclbl = doc.CreateElement("clbl");
                            // clbl carries RetailRate even in a whole-unit detail, so it appears
                            // whether or not split stock exists.
                            xeclbl.InnerText = listobj[i].RetailRate.ToString();
                            xeDetai.AppendChild(xeclbl);
                            XmlElement xegg = doc.CreateElement("gg");
                            xegg.InnerText = listobj[i].Style.GetTirmStr();
                            xeDetai.AppendChild(xegg);
                            //20130814 新增两个属性
                            XmlElement xejgm = doc.CreateElement("jgm");
                            xejgm.InnerText = "";
                            xeDetai.AppendChild(xejgm);
                            XmlElement xejgmgsid = doc.CreateElement("jgmgsid");
                            xejgmgsid.InnerText = "";
                            xeDetai.AppendChild(xejgmgsid);
                        }
                        // Type 1 uses qxmc and ggxh in place of the type-0 names, and adds zczh
                        // from RegNo.
                        if (listobj[i].GoodType == 1)
                        {
                            XmlElement xeqxmc = doc.CreateElement("qxmc");
                            xeqxmc.InnerText = listobj[i].GoodName.GetTirmStr();//商品名称
                            xeDetai.AppendChild(xeqxmc);

                            XmlElement xeggxh = doc.CreateElement("ggxh");
                            xeggxh.InnerText = listobj[i].Style.GetTirmStr();
                            xeDetai.AppendChild(xeggxh);

                            XmlElement xezczh = doc.CreateElement("zczh");
                            xezczh.InnerText = listobj[i].RegNo.GetTirmStr();//注册证号
                            xeDetai.AppendChild(xezczh);

                            XmlElement xescg = doc.CreateElement("scg");
                            xescg.InnerText = "";
                            xeDetai.AppendChild(xescg);

                            XmlElement xeflmc = doc.CreateElement("flmc");
                            xeflmc.InnerText = "";
                            xeDetai.AppendChild(xeflmc);

                            // DrugType values 1, 2 and 3 map to the three labels below. Any other
                            // value leaves gllb as an element with no text, which is still
                            // appended.
                            XmlElement xegllb = doc.CreateElement("gllb");
                            if (listobj[i].DrugType == 1)
                                xegllb.InnerText = "一类";
                            else if (listobj[i].DrugType == 2)
                                xegllb.InnerText = "二类";
                            else if (listobj[i].DrugType == 3)
                                xegllb.InnerText = "三类";

                            xeDetai.AppendChild(xegllb);

                            // jldw takes Unit in whole-unit details and RetailUnit in split
                            // details. This is one of the fields that distinguish the two kinds of
                            // detail.
                            XmlElement xejldw = doc.CreateElement("jldw");
                            //计量单位
                            xejldw.InnerText = listobj[i].Unit.GetTirmStr();
                            xeDetai.AppendChild(xejldw);

                        }
                        // Covers every GoodType except 1, including values outside 0–3. Such
                        // values therefore still get pzwh, jx, bzdw and bzgg.
                        if (listobj[i].GoodType != 1)
                        {

                            XmlElement xeApvno = doc.CreateElement("pzwh");
                            xeApvno.InnerText = listobj[i].ApvNo.GetTirmStr();
                            xeDetai.AppendChild(xeApvno);

                            XmlElement xejx = doc.CreateElement("jx");
                            xejx.InnerText = listobj[i].DoesType.GetTirmStr();
                            xeDetai.AppendChild(xejx);

                            XmlElement xebzdw = doc.CreateElement("bzdw");
                            xebzdw.InnerText = listobj[i].Unit.GetTirmStr();
                            xeDetai.AppendChild(xebzdw);

                            XmlElement xebzgg = doc.CreateElement("bzgg");
                            // bzgg is ConvertRate in both whole-unit and split details. Only bzdw
                            // switches between Unit and RetailUnit.
                            xebzgg.InnerText = listobj[i].ConvertRate.ToString();
                            xeDetai.AppendChild(xebzgg);

                        }


                        //dj
                        XmlElement xedj = doc.CreateElement("dj");
                        // The whole-unit price comes from NewPurcPrice. Split details use
                        // NewRetailsPurcPrice here instead.
                        xedj.InnerText = (listobj[i]).NewPurcPrice.ToString();
                        xeDetai.AppendChild(xedj);
                        XmlElement xetm = doc.CreateElement("tm");
                        xetm.InnerText = listobj[i].GoodBarCode.GetTirmStr();
                        xeDetai.AppendChild(xetm);
                        //ph
                        XmlElement xeph = doc.CreateElement("ph");
                        // ph carries BatchNo, the value that separates rows of the same GoodCode
                        // in this batch-level listing.
                        xeph.InnerText = (listobj[i]).BatchNo.GetTirmStr();
                        xeDetai.AppendChild(xeph);
                        // Types 2 and 3 share this block of product-name and manufacturer
                        // elements, and each then adds its own tail below.
                        if (listobj[i].GoodType == 2 || listobj[i].GoodType == 3)
                        {
                            XmlElement xezxdw = doc.CreateElement("zxdw");
                            // zxdw uses Unit in every block, including the split-stock ones,
                            // unlike jldw and bzdw.
                            xezxdw.InnerText = listobj[i].Unit.GetTirmStr();
                            xeDetai.AppendChild(xezxdw);
                            XmlElement xespm = doc.CreateElement("spm");
                            xespm.InnerText = listobj[i].GoodName.GetTirmStr();
                            xeDetai.AppendChild(xespm);

                            XmlElement xecpzwm = doc.CreateElement("cpzwm");
                            xecpzwm.InnerText = listobj[i].ProductName.GetTirmStr();
                            xeDetai.AppendChild(xecpzwm);

                            XmlElement xecpywm = doc.CreateElement("cpywm");
                            xecpywm.InnerText = "";
                            xeDetai.AppendChild(xecpywm);

                            XmlElement xecpfl = doc.CreateElement("cpfl");
                            xecpfl.InnerText = "";
                            xeDetai.AppendChild(xecpfl);

                            XmlElement xescqyzwm = doc.CreateElement("scqyzwm");
                            xescqyzwm.InnerText = listobj[i].Factory.GetTirmStr();
                            xeDetai.AppendChild(xescqyzwm);

                            XmlElement xecpgg = doc.CreateElement("cpgg");
                            xecpgg.InnerText = listobj[i].Style.GetTirmStr();
                            xeDetai.AppendChild(xecpgg);
                            // Type 3 adds empty applicant elements and then cpjx from DoesType.
                            // DoesType is also written to jx in the earlier != 1 block, so it
                            // appears twice for type 3.
                            if (listobj[i].GoodType == 3)
                            {
                                //20131008
                                XmlElement xesqrzwmc = doc.CreateElement("sqrzwmc");
                                xesqrzwmc.InnerText = "";
                                xeDetai.AppendChild(xesqrzwmc);

                                XmlElement xesqrywmc = doc.CreateElement("sqrywmc");
                                xesqrywmc.InnerText = "";
                                xeDetai.AppendChild(xesqrywmc);

                                XmlElement xesqrdz = doc.CreateElement("sqrdz");
                                xesqrdz.InnerText = "";
                                xeDetai.AppendChild(xesqrdz);
                                XmlElement xecpjx = doc.CreateElement("cpjx");
                                xecpjx.InnerText = listobj[i].DoesType.GetTirmStr();//剂型
                                xeDetai.AppendChild(xecpjx);
                            }
                            // Type 2 adds two empty elements, cplb and wsxkzh, after cpgg.
                            if (listobj[i].GoodType == 2)
                            {
                                //20130819
                                XmlElement xecplb = doc.CreateElement("cplb");
                                xecplb.InnerText = "";
                                xeDetai.AppendChild(xecplb);

                                XmlElement xewsxkzh = doc.CreateElement("wsxkzh");
                                xewsxkzh.InnerText = "";
                                xeDetai.AppendChild(xewsxkzh);
                            }

                        }

                        // Same rule as the text output: empty when UsefulDate is null, otherwise
                        // year and month only.
                        XmlElement xeyxqz = doc.CreateElement("yxqz");
                        if ((listobj[i]).UsefulDate == null)
                        {
                            xeyxqz.InnerText = "";
                        }
                        else
                        {
                            xeyxqz.InnerText = (listobj[i]).UsefulDate.Value.ToString("yyyy-MM");
                        }
                        xeDetai.AppendChild(xeyxqz);
                        XmlElement xejysl = doc.CreateElement("jysl");
                        // jysl is the quantity this detail reports: StkQty here, RetailsStkQty in
                        // split details.
                        xejysl.InnerText = (listobj[i]).StkQty.ToString();
                        xeDetai.AppendChild(xejysl);
                        //jyje
                        XmlElement xejyje = doc.CreateElement("jyje");
                        // jyje is emitted empty in every detail; no amount is computed.
                        xejyje.InnerText = "";
                        xeDetai.AppendChild(xejyje);
                    }
                    // Split-stock detail. This test is separate from the StkQty test above, so a
                    // record with both quantities non-zero gets two details. The split one follows
                    // the whole-unit one under Root.
                    if ((listobj[i]).RetailsStkQty != 0)
                    {
                        //拆零库存信息
                        XmlElement xeDetai = doc.CreateElement("detail");
                        // Same header and common children as the whole-unit block. Edits to
                        // element order or literals need to be repeated across all the blocks in
                        // this loop, or the details diverge.
                        XmlAttribute xaPzlx = doc.CreateAttribute("pzlx");
                        xaPzlx.Value = listobj[i].GoodType.ToString();
                        xeDetai.Attributes.Append(xaPzlx);
                        Root.AppendChild(xeDetai);
                        //cllx
                        XmlElement xecllx = doc.CreateElement("cllx");
                        xecllx.InnerText = "1";
                        xeDetai.AppendChild(xecllx);
                        XmlElement xejylx = doc.CreateElement("jylx");
                        xejylx.InnerText = "13";
                        xeDetai.AppendChild(xejylx);
                        XmlElement xeqdbh = doc.CreateElement("qdbh");
                        xeqdbh.InnerText = (listobj[i]).ID.ToString();
                        xeDetai.AppendChild(xeqdbh);
                        //20130815
                        XmlElement xezdjh = doc.CreateElement("zdjh");
                        xezdjh.InnerText = listobj[i].GoodCode.GetTirmStr();
                        xeDetai.AppendChild(xezdjh);
                        XmlElement xesyjydjh = doc.CreateElement("syjydjh");
                        xesyjydjh.InnerText = "";
                        xeDetai.AppendChild(xesyjydjh);
                        XmlElement xejysm = doc.CreateElement("jysm");
                        xejysm.InnerText = "";
                        xeDetai.AppendChild(xejysm);
                        XmlElement xejyrq = doc.CreateElement("jyrq");
                        xejyrq.InnerText = "";
                        xeDetai.AppendChild(xejyrq);
                        XmlElement xewlqyid = doc.CreateElement("wlqyid");
                        xewlqyid.InnerText = "-1";
                        xeDetai.AppendChild(xewlqyid);
                        XmlElement xegrzjlxbm = doc.CreateElement("grzjlxbm");
                        xegrzjlxbm.InnerText = "";
                        xeDetai.AppendChild(xegrzjlxbm);
                        XmlElement xewlqymc = doc.CreateElement("wlqymc");
                        xewlqymc.InnerText = "";
                        xeDetai.AppendChild(xewlqymc);
                        XmlElement xewlqydqbm = doc.CreateElement("wlqydqbm");
                        xewlqydqbm.InnerText = "";
                        xeDetai.AppendChild(xewlqydqbm);
                        XmlElement xewlqydqmc = doc.CreateElement("wlqydqmc");
                        xewlqydqmc.InnerText = "";
                        xeDetai.AppendChild(xewlqydqmc);
                        XmlElement xewlqylx = doc.CreateElement("wlqylx");
                        xewlqylx.InnerText = "";
                        xeDetai.AppendChild(xewlqylx);
                        XmlElement xeqyid = doc.CreateElement("qyid");
                        xeqyid.InnerText = CoID.GetTirmStr();
                        xeDetai.AppendChild(xeqyid);
                        //20130815
                        XmlElement xesccj = doc.CreateElement("sccj");
                        xesccj.InnerText = listobj[i].Factory.GetTirmStr();
                        xeDetai.AppendChild(xesccj);
                        //clbl

                        if (listobj[i].GoodType == 0)
                        {
                            //基本药物通用名
                            XmlElement xeyptym = doc.CreateElement("yptym");
                            xeyptym.InnerText = listobj[i].GoodName.GetTirmStr();
                            xeDetai.AppendChild(xeyptym);
                            XmlElement xespmc = doc.CreateElement("spmc");
                            xespmc.InnerText = listobj[i].GoodName.GetTirmStr();
                            xeDetai.AppendChild(xespmc);
                            XmlElement xespid = doc.CreateElement("spid");
                            xespid.InnerText = (listobj[i]).GoodStdCode.GetTirmStr();
                            xeDetai.AppendChild(xespid);
                            XmlElement xeqyspid = doc.CreateElement("qyspid");
                            xeqyspid.InnerText = listobj[i].GoodCode.GetTirmStr();
                            xeDetai.AppendChild(xeqyspid);
                            //20130815
                            XmlElement xesfcl = doc.CreateElement("sfcl");
                            // "1" here, against "0" in the whole-unit detail, even though both
                            // read the same record.
                            xesfcl.InnerText = "1";
                            xeDetai.AppendChild(xesfcl);
                            //clbl
                            XmlElement xeclbl = doc.CreateElement("clbl");
                            // clbl is RetailRate again, identical to the whole-unit detail of the
                            // same record.
                            xeclbl.InnerText = listobj[i].RetailRate.ToString();
                            xeDetai.AppendChild(xeclbl);
                            XmlElement xegg = doc.CreateElement("gg");
                            xegg.InnerText = listobj[i].Style.GetTirmStr();
                            xeDetai.AppendChild(xegg);
                            //20130814 新增两个属性
                            XmlElement xejgm = doc.CreateElement("jgm");
                            xejgm.InnerText = "";
                            xeDetai.AppendChild(xejgm);
                            XmlElement xejgmgsid = doc.CreateElement("jgmgsid");
                            xejgmgsid.InnerText = "";
                            xeDetai.AppendChild(xejgmgsid);
                        }
                        if (listobj[i].GoodType == 1)
                        {
                            XmlElement xeqxmc = doc.CreateElement("qxmc");
                            xeqxmc.InnerText = listobj[i].GoodName.GetTirmStr();
                            xeDetai.AppendChild(xeqxmc);

                            XmlElement xeggxh = doc.CreateElement("ggxh");
                            xeggxh.InnerText = listobj[i].Style.GetTirmStr();
                            xeDetai.AppendChild(xeggxh);

                            XmlElement xezczh = doc.CreateElement("zczh");
                            xezczh.InnerText = listobj[i].RegNo.GetTirmStr();//注册证号
                            xeDetai.AppendChild(xezczh);

                            XmlElement xescg = doc.CreateElement("scg");
                            xescg.InnerText = "";
                            xeDetai.AppendChild(xescg);

                            XmlElement xeflmc = doc.CreateElement("flmc");
                            xeflmc.InnerText = "";
                            xeDetai.AppendChild(xeflmc);

                            XmlElement xegllb = doc.CreateElement("gllb");
                            if (listobj[i].DrugType == 1)
                                xegllb.InnerText = "一类";
                            else if (listobj[i].DrugType == 2)
                                xegllb.InnerText = "二类";
                            else if (listobj[i].DrugType == 3)
                                xegllb.InnerText = "三类";

                            xeDetai.AppendChild(xegllb);

                            // In split details jldw switches to RetailUnit, so a type-1 split
                            // detail reports its quantity in the split unit.
                            XmlElement xejldw = doc.CreateElement("jldw");
                            //计量单位
                            xejldw.InnerText = listobj[i].RetailUnit.GetTirmStr();
                            xeDetai.AppendChild(xejldw);
                        }
                        if (listobj[i].GoodType != 1)
                        {
                            XmlElement xeApvno = doc.CreateElement("pzwh");
                            xeApvno.InnerText = listobj[i].ApvNo.GetTirmStr();
                            xeDetai.AppendChild(xeApvno);

                            XmlElement xejx = doc.CreateElement("jx");
                            xejx.InnerText = listobj[i].DoesType.GetTirmStr();
                            xeDetai.AppendChild(xejx);

                            XmlElement xebzdw = doc.CreateElement("bzdw");
                            // bzdw also switches to RetailUnit in split details, while bzgg stays
                            // ConvertRate.
                            xebzdw.InnerText = listobj[i].RetailUnit.GetTirmStr();
                            xeDetai.AppendChild(xebzdw);

                            XmlElement xebzgg = doc.CreateElement("bzgg");
                            xebzgg.InnerText = listobj[i].ConvertRate.ToString();
                            xeDetai.AppendChild(xebzgg);
                        }


                        //dj
                        XmlElement xedj = doc.CreateElement("dj");
                        // Split price source: NewRetailsPurcPrice instead of NewPurcPrice.
                        xedj.InnerText = (listobj[i]).NewRetailsPurcPrice.ToString();
                        xeDetai.AppendChild(xedj);
                        XmlElement xetm = doc.CreateElement("tm");
                        xetm.InnerText = listobj[i].GoodBarCode.GetTirmStr();
                        xeDetai.AppendChild(xetm);
                        //ph
                        //20130815
                        XmlElement xeph = doc.CreateElement("ph");
                        xeph.InnerText = (listobj[i]).BatchNo.GetTirmStr();
                        xeDetai.AppendChild(xeph);
                        if (listobj[i].GoodType == 2 || listobj[i].GoodType == 3)
                        {
                            XmlElement xezxdw = doc.CreateElement("zxdw");
                            // zxdw keeps Unit even in this split block; only jldw and bzdw switch
                            // to RetailUnit.
                            xezxdw.InnerText = listobj[i].Unit.GetTirmStr();
                            xeDetai.AppendChild(xezxdw);

                            XmlElement xespm = doc.CreateElement("spm");
                            xespm.InnerText = listobj[i].GoodName.GetTirmStr();
                            xeDetai.AppendChild(xespm);

                            //20130815
                            XmlElement xecpzwm = doc.CreateElement("cpzwm");
                            xecpzwm.InnerText = listobj[i].ProductName.GetTirmStr();
                            xeDetai.AppendChild(xecpzwm);

                            XmlElement xecpywm = doc.CreateElement("cpywm");
                            xecpywm.InnerText = "";
                            xeDetai.AppendChild(xecpywm);

                            XmlElement xecpfl = doc.CreateElement("cpfl");
                            xecpfl.InnerText = "";
                            xeDetai.AppendChild(xecpfl);

                            XmlElement xescqyzwm = doc.CreateElement("scqyzwm");
                            xescqyzwm.InnerText = listobj[i].Factory.GetTirmStr();
                            xeDetai.AppendChild(xescqyzwm);

                            XmlElement xecpgg = doc.CreateElement("cpgg");
                            xecpgg.InnerText = listobj[i].Style.GetTirmStr();
                            xeDetai.AppendChild(xecpgg);
                            if (listobj[i].GoodType == 3)
                            {
                                XmlElement xesqrzwmc = doc.CreateElement("sqrzwmc");
                                xesqrzwmc.InnerText = "";
                                xeDetai.AppendChild(xesqrzwmc);

                                XmlElement xesqrywmc = doc.CreateElement("sqrywmc");
                                xesqrywmc.InnerText = "";
                                xeDetai.AppendChild(xesqrywmc);

                                XmlElement xesqrdz = doc.CreateElement("sqrdz");
                                xesqrdz.InnerText = "";
                                xeDetai.AppendChild(xesqrdz);
                                XmlElement xecpjx = doc.CreateElement("cpjx");
                                xecpjx.InnerText = listobj[i].DoesType.GetTirmStr();//剂型
                                xeDetai.AppendChild(xecpjx);
                            }
                            if (listobj[i].GoodType == 2)
                            {
                                XmlElement xecplb = doc.CreateElement("cplb");
                                xecplb.InnerText = "";
                                xeDetai.AppendChild(xecplb);

                                XmlElement xewsxkzh = doc.CreateElement("wsxkzh");
                                xewsxkzh.InnerText = "";
                                xeDetai.AppendChild(xewsxkzh);
                            }
                        }
                        XmlElement xeyxqz = doc.CreateElement("yxqz");
                        if ((listobj[i]).UsefulDate == null)
                        {
                            xeyxqz.InnerText = "";
                        }
                        else
                        {
                            xeyxqz.InnerText = (listobj[i]).UsefulDate.Value.ToString("yyyy-MM");
                        }
                        xeDetai.AppendChild(xeyxqz);
                        XmlElement xejysl = doc.CreateElement("jysl");
                        // The split quantity RetailsStkQty is written here. Together with the
                        // whole-unit detail, this gives the record's two stock figures as separate
                        // details.
                        xejysl.InnerText = (listobj[i]).RetailsStkQty.ToString();
                        xeDetai.AppendChild(xejysl);
                        //jyje
                        XmlElement xejyje = doc.CreateElement("jyje");
                        xejyje.InnerText = "";
                        xeDetai.AppendChild(xejyje);
                    }
                    //20131114 如果两种库存都为零时。需要补充一条整件库存0的记录。
                    if ((listobj[i]).StkQty == 0 && (listobj[i]).RetailsStkQty == 0)
                    {
                        // Reached only when both quantities are zero, so neither earlier block
                        // fired. Without it, the record would produce no detail at all. It writes
                        // a whole-unit detail with zero quantity and, when RetailRate is non-zero,
                        // a split one as well.
                        XmlElement xeDetai = doc.CreateElement("detail");
                        XmlAttribute xaPzlx = doc.CreateAttribute("pzlx");
                        xaPzlx.Value = listobj[i].GoodType.ToString();
                        xeDetai.Attributes.Append(xaPzlx);
                        Root.AppendChild(xeDetai);
                        //cllx
                        XmlElement xecllx = doc.CreateElement("cllx");
                        xecllx.InnerText = "1";
                        xeDetai.AppendChild(xecllx);
                        XmlElement xejylx = doc.CreateElement("jylx");
                        xejylx.InnerText = "13";
                        xeDetai.AppendChild(xejylx);
                        XmlElement xeqdbh = doc.CreateElement("qdbh");
                        xeqdbh.InnerText = (listobj[i]).ID.ToString();
                        xeDetai.AppendChild(xeqdbh);
                        //20130815
                        XmlElement xezdjh = doc.CreateElement("zdjh");
                        xezdjh.InnerText = listobj[i].GoodCode.GetTirmStr();
                        xeDetai.AppendChild(xezdjh);
                        XmlElement xesyjydjh = doc.CreateElement("syjydjh");
                        xesyjydjh.InnerText = "";
                        xeDetai.AppendChild(xesyjydjh);
                        XmlElement xejysm = doc.CreateElement("jysm");
                        xejysm.InnerText = "";
                        xeDetai.AppendChild(xejysm);
                        XmlElement xejyrq = doc.CreateElement("jyrq");
                        xejyrq.InnerText = "";
                        xeDetai.AppendChild(xejyrq);
                        XmlElement xewlqyid = doc.CreateElement("wlqyid");
                        xewlqyid.InnerText = "-1";
                        xeDetai.AppendChild(xewlqyid);
                        XmlElement xegrzjlxbm = doc.CreateElement("grzjlxbm");
                        xegrzjlxbm.InnerText = "";
                        xeDetai.AppendChild(xegrzjlxbm);
                        XmlElement xewlqymc = doc.CreateElement("wlqymc");
                        xewlqymc.InnerText = "";
                        xeDetai.AppendChild(xewlqymc);
                        XmlElement xewlqydqbm = doc.CreateElement("wlqydqbm");
                        xewlqydqbm.InnerText = "";
                        xeDetai.AppendChild(xewlqydqbm);
                        XmlElement xewlqydqmc = doc.CreateElement("wlqydqmc");
                        xewlqydqmc.InnerText = "";
                        xeDetai.AppendChild(xewlqydqmc);
                        XmlElement xewlqylx = doc.CreateElement("wlqylx");
                        xewlqylx.InnerText = "";
                        xeDetai.AppendChild(xewlqylx);
                        XmlElement xeqyid = doc.CreateElement("qyid");
                        xeqyid.InnerText = CoID.GetTirmStr();//连锁企业编码
                        xeDetai.AppendChild(xeqyid);
                        XmlElement xesccj = doc.CreateElement("sccj");
                        xesccj.InnerText = listobj[i].Factory.GetTirmStr();//厂家代码
                        xeDetai.AppendChild(xesccj);
                        //clbl
                        if (listobj[i].GoodType == 0)
                        {
                            //基本药物通用名
                            XmlElement xeyptym = doc.CreateElement("yptym");
                            xeyptym.InnerText = listobj[i].GoodName.GetTirmStr();
                            xeDetai.AppendChild(xeyptym);
                            XmlElement xespmc = doc.CreateElement("spmc");
                            xespmc.InnerText = listobj[i].GoodName.GetTirmStr();//商品名称
                            xeDetai.AppendChild(xespmc);
                            XmlElement xespid = doc.CreateElement("spid");
                            xespid.InnerText = (listobj[i]).GoodStdCode.GetTirmStr();//商品本位码
                            xeDetai.AppendChild(xespid);
                            XmlElement xeqyspid = doc.CreateElement("qyspid");
                            xeqyspid.InnerText = listobj[i].GoodCode.GetTirmStr();//企业商品编号
                            xeDetai.AppendChild(xeqyspid);
                            XmlElement xesfcl = doc.CreateElement("sfcl");
                            // Whole-unit marker "0", matching the first block.
                            xesfcl.InnerText = "0";
                            xeDetai.AppendChild(xesfcl);
                            XmlElement xeclbl = doc.CreateElement("clbl");
                            xeclbl.InnerText = listobj[i].RetailRate.ToString();
                            xeDetai.AppendChild(xeclbl);
                            XmlElement xegg = doc.CreateElement("gg");
                            xegg.InnerText = listobj[i].Style.GetTirmStr();
                            xeDetai.AppendChild(xegg);
                            //20130814 新增两个属性
                            XmlElement xejgm = doc.CreateElement("jgm");
                            xejgm.InnerText = "";
                            xeDetai.AppendChild(xejgm);
                            XmlElement xejgmgsid = doc.CreateElement("jgmgsid");
                            xejgmgsid.InnerText = "";
                            xeDetai.AppendChild(xejgmgsid);
                        }
                        if (listobj[i].GoodType == 1)
                        {
                            XmlElement xeqxmc = doc.CreateElement("qxmc");
                            xeqxmc.InnerText = listobj[i].GoodName.GetTirmStr();//商品名称
                            xeDetai.AppendChild(xeqxmc);

                            XmlElement xeggxh = doc.CreateElement("ggxh");
                            xeggxh.InnerText = listobj[i].Style.GetTirmStr();
                            xeDetai.AppendChild(xeggxh);

                            XmlElement xezczh = doc.CreateElement("zczh");
                            xezczh.InnerText = listobj[i].RegNo.GetTirmStr();//注册证号
                            xeDetai.AppendChild(xezczh);

                            XmlElement xescg = doc.CreateElement("scg");
                            xescg.InnerText = "";
                            xeDetai.AppendChild(xescg);

                            XmlElement xeflmc = doc.CreateElement("flmc");
                            xeflmc.InnerText = "";
                            xeDetai.AppendChild(xeflmc);

                            XmlElement xegllb = doc.CreateElement("gllb");
                            if (listobj[i].DrugType == 1)
                                xegllb.InnerText = "一类";
                            else if (listobj[i].DrugType == 2)
                                xegllb.InnerText = "二类";
                            else if (listobj[i].DrugType == 3)
                                xegllb.InnerText = "三类";

                            xeDetai.AppendChild(xegllb);

                            XmlElement xejldw = doc.CreateElement("jldw");
                            //计量单位
                            xejldw.InnerText = listobj[i].Unit.GetTirmStr();
                            xeDetai.AppendChild(xejldw);

                        }
                        if (listobj[i].GoodType != 1)
                        {

                            XmlElement xeApvno = doc.CreateElement("pzwh");
                            xeApvno.InnerText = listobj[i].ApvNo.GetTirmStr();
                            xeDetai.AppendChild(xeApvno);

                            XmlElement xejx = doc.CreateElement("jx");
                            xejx.InnerText = listobj[i].DoesType.GetTirmStr();
                            xeDetai.AppendChild(xejx);

                            XmlElement xebzdw = doc.CreateElement("bzdw");
                            xebzdw.InnerText = listobj[i].Unit.GetTirmStr();
                            xeDetai.AppendChild(xebzdw);

                            XmlElement xebzgg = doc.CreateElement("bzgg");
                            xebzgg.InnerText = listobj[i].ConvertRate.ToString();
                            xeDetai.AppendChild(xebzgg);

                        }


                        //dj
                        XmlElement xedj = doc.CreateElement("dj");
                        // The price is still NewPurcPrice, so a zero-stock record still carries
                        // its whole-unit price.
                        xedj.InnerText = (listobj[i]).NewPurcPrice.ToString();
                        xeDetai.AppendChild(xedj);
                        XmlElement xetm = doc.CreateElement("tm");
                        xetm.InnerText = listobj[i].GoodBarCode.GetTirmStr();
                        xeDetai.AppendChild(xetm);
                        //ph
                        XmlElement xeph = doc.CreateElement("ph");
                        xeph.InnerText = (listobj[i]).BatchNo.GetTirmStr();
                        xeDetai.AppendChild(xeph);
                        if (listobj[i].GoodType == 2 || listobj[i].GoodType == 3)
                        {
                            XmlElement xezxdw = doc.CreateElement("zxdw");
                            xezxdw.InnerText = listobj[i].Unit.GetTirmStr();
                            xeDetai.AppendChild(xezxdw);

                            XmlElement xespm = doc.CreateElement("spm");
                            xespm.InnerText = listobj[i].GoodName.GetTirmStr();
                            xeDetai.AppendChild(xespm);

                            XmlElement xecpzwm = doc.CreateElement("cpzwm");
                            xecpzwm.InnerText = listobj[i].ProductName.GetTirmStr();
                            xeDetai.AppendChild(xecpzwm);

                            XmlElement xecpywm = doc.CreateElement("cpywm");
                            xecpywm.InnerText = "";
                            xeDetai.AppendChild(xecpywm);

                            XmlElement xecpfl = doc.CreateElement("cpfl");
                            xecpfl.InnerText = "";
                            xeDetai.AppendChild(xecpfl);

                            XmlElement xescqyzwm = doc.CreateElement("scqyzwm");
                            xescqyzwm.InnerText = listobj[i].Factory.GetTirmStr();
                            xeDetai.AppendChild(xescqyzwm);

                            XmlElement xecpgg = doc.CreateElement("cpgg");
                            xecpgg.InnerText = listobj[i].Style.GetTirmStr();
                            xeDetai.AppendChild(xecpgg);
                            if (listobj[i].GoodType == 3)
                            {
                                XmlElement xesqrzwmc = doc.CreateElement("sqrzwmc");
                                xesqrzwmc.InnerText = "";
                                xeDetai.AppendChild(xesqrzwmc);

                                XmlElement xesqrywmc = doc.CreateElement("sqrywmc");
                                xesqrywmc.InnerText = "";
                                xeDetai.AppendChild(xesqrywmc);

                                XmlElement xesqrdz = doc.CreateElement("sqrdz");
                                xesqrdz.InnerText = "";
                                xeDetai.AppendChild(xesqrdz);
                                XmlElement xecpjx = doc.CreateElement("cpjx");
                                xecpjx.InnerText = listobj[i].DoesType.GetTirmStr();//剂型
                                xeDetai.AppendChild(xecpjx);
                            }
                            if (listobj[i].GoodType == 2)
                            {
                                XmlElement xecplb = doc.CreateElement("cplb");
                                xecplb.InnerText = "";
                                xeDetai.AppendChild(xecplb);

                                XmlElement xewsxkzh = doc.CreateElement("wsxkzh");
                                xewsxkzh.InnerText = "";
                                xeDetai.AppendChild(xewsxkzh);
                            }
                        }
                        XmlElement xeyxqz = doc.CreateElement("yxqz");
                        if ((listobj[i]).UsefulDate == null)
                        {
                            xeyxqz.InnerText = "";
                        }
                        else
                        {
                            xeyxqz.InnerText = (listobj[i]).UsefulDate.Value.ToString("yyyy-MM");
                        }
                        xeDetai.AppendChild(xeyxqz);
                        XmlElement xejysl = doc.CreateElement("jysl");
                        // StkQty is zero on this path, so jysl is the text of a zero value.
                        xejysl.InnerText = (listobj[i]).StkQty.ToString();
                        xeDetai.AppendChild(xejysl);
                        //jyje
                        XmlElement xejyje = doc.CreateElement("jyje");
                        xejyje.InnerText = "";
                        xeDetai.AppendChild(xejyje);

                        //如果拆零比例不为零，则添加拆零记录；
                        if (listobj[i].RetailRate != 0)
                        {
                            // The second zero detail depends only on RetailRate. With RetailRate 0
                            // the record produces one detail; with any non-zero rate it produces
                            // two, both with zero quantity. Its locals use a "2" suffix because
                            // the outer xeDetai and its children are still in scope.
                            XmlElement xeDetai2 = doc.CreateElement("detail");
                            XmlAttribute xaPzlx2 = doc.CreateAttribute("pzlx");
                            xaPzlx2.Value = listobj[i].GoodType.ToString();
                            xeDetai2.Attributes.Append(xaPzlx2);
                            Root.AppendChild(xeDetai2);
                            //pzlx
                            //cllx
                            XmlElement xecllx2 = doc.CreateElement("cllx");
                            xecllx2.InnerText = "1";
                            xeDetai2.AppendChild(xecllx2);
                            XmlElement xejylx2 = doc.CreateElement("jylx");
                            xejylx2.InnerText = "13";
                            xeDetai2.AppendChild(xejylx2);
                            XmlElement xeqdbh2 = doc.CreateElement("qdbh");
                            xeqdbh2.InnerText = (listobj[i]).ID.ToString();
                            xeDetai2.AppendChild(xeqdbh2);
                            XmlElement xezdjh2 = doc.CreateElement("zdjh");
                            xezdjh2.InnerText = listobj[i].GoodCode.GetTirmStr();
                            xeDetai2.AppendChild(xezdjh2);
                            XmlElement xesyjydjh2 = doc.CreateElement("syjydjh");
                            xesyjydjh2.InnerText = "";
                            xeDetai2.AppendChild(xesyjydjh2);
                            XmlElement xejysm2 = doc.CreateElement("jysm");
                            xejysm2.InnerText = "";
                            xeDetai2.AppendChild(xejysm2);
                            XmlElement xejyrq2 = doc.CreateElement("jyrq");
                            xejyrq2.InnerText = "";
                            xeDetai2.AppendChild(xejyrq2);
                            XmlElement xewlqyid2 = doc.CreateElement("wlqyid");
                            xewlqyid2.InnerText = "-1";
                            xeDetai2.AppendChild(xewlqyid2);
                            XmlElement xegrzjlxbm2 = doc.CreateElement("grzjlxbm");
                            xegrzjlxbm2.InnerText = "";
                            xeDetai2.AppendChild(xegrzjlxbm2);
                            XmlElement xewlqymc2 = doc.CreateElement("wlqymc");
                            xewlqymc2.InnerText = "";
                            xeDetai2.AppendChild(xewlqymc2);
                            XmlElement xewlqydqbm2 = doc.CreateElement("wlqydqbm");
                            xewlqydqbm2.InnerText = "";
                            xeDetai2.AppendChild(xewlqydqbm2);
                            XmlElement xewlqydqmc2 = doc.CreateElement("wlqydqmc");
                            xewlqydqmc2.InnerText = "";
                            xeDetai2.AppendChild(xewlqydqmc2);
                            XmlElement xewlqylx2 = doc.CreateElement("wlqylx");
                            xewlqylx2.InnerText = "";
                            xeDetai2.AppendChild(xewlqylx2);
                            XmlElement xeqyid2 = doc.CreateElement("qyid");
                            xeqyid2.InnerText = CoID.GetTirmStr();//连锁企业编码
                            xeDetai2.AppendChild(xeqyid2);
                            XmlElement xesccj2 = doc.CreateElement("sccj");
                            xesccj2.InnerText = listobj[i].Factory.GetTirmStr();//厂家代码
                            xeDetai2.AppendChild(xesccj2);
                            //clbl

                            if (listobj[i].GoodType == 0)
                            {
                                //基本药物通用名
                                XmlElement xeyptym = doc.CreateElement("yptym");
                                xeyptym.InnerText = listobj[i].GoodName.GetTirmStr();
                                xeDetai2.AppendChild(xeyptym);
                                XmlElement xespmc = doc.CreateElement("spmc");
                                xespmc.InnerText = listobj[i].GoodName.GetTirmStr();//商品名称
                                xeDetai2.AppendChild(xespmc);
                                XmlElement xespid = doc.CreateElement("spid");
                                xespid.InnerText = (listobj[i]).GoodStdCode.GetTirmStr();//商品本位码
                                xeDetai2.AppendChild(xespid);
                                XmlElement xeqyspid = doc.CreateElement("qyspid");
                                xeqyspid.InnerText = listobj[i].GoodCode.GetTirmStr();//企业商品编号
                                xeDetai2.AppendChild(xeqyspid);
                                XmlElement xesfcl = doc.CreateElement("sfcl");
                                // Split marker "1", so the two zero details of one record differ
                                // in sfcl as well as in units and price.
                                xesfcl.InnerText = "1";
                                xeDetai2.AppendChild(xesfcl);
                                XmlElement xeclbl = doc.CreateElement("clbl");
                                xeclbl.InnerText = listobj[i].RetailRate.ToString();
                                xeDetai2.AppendChild(xeclbl);
                                XmlElement xegg = doc.CreateElement("gg");
                                xegg.InnerText = listobj[i].Style.GetTirmStr();
                                xeDetai2.AppendChild(xegg);
                                //20130814 新增两个属性
                                XmlElement xejgm = doc.CreateElement("jgm");
                                xejgm.InnerText = "";
                                xeDetai2.AppendChild(xejgm);
                                XmlElement xejgmgsid = doc.CreateElement("jgmgsid");
                                xejgmgsid.InnerText = "";
                                xeDetai2.AppendChild(xejgmgsid);


                            }
                            if (listobj[i].GoodType == 1)
                            {
                                XmlElement xeqxmc = doc.CreateElement("qxmc");
                                xeqxmc.InnerText = listobj[i].GoodName.GetTirmStr();
                                xeDetai2.AppendChild(xeqxmc);

                                XmlElement xeggxh = doc.CreateElement("ggxh");
                                xeggxh.InnerText = listobj[i].Style.GetTirmStr();
                                xeDetai2.AppendChild(xeggxh);

                                XmlElement xezczh = doc.CreateElement("zczh");
                                xezczh.InnerText = listobj[i].RegNo.GetTirmStr();//注册证号
                                xeDetai2.AppendChild(xezczh);

                                XmlElement xescg = doc.CreateElement("scg");
                                xescg.InnerText = "";
                                xeDetai2.AppendChild(xescg);

                                XmlElement xeflmc = doc.CreateElement("flmc");
                                xeflmc.InnerText = "";
                                xeDetai2.AppendChild(xeflmc);

                                XmlElement xegllb = doc.CreateElement("gllb");
                                if (listobj[i].DrugType == 1)
                                    xegllb.InnerText = "一类";
                                else if (listobj[i].DrugType == 2)
                                    xegllb.InnerText = "二类";
                                else if (listobj[i].DrugType == 3)
                                    xegllb.InnerText = "三类";

                                xeDetai2.AppendChild(xegllb);

                                // Split detail, so jldw takes RetailUnit here, as in the non-zero
                                // split block.
                                XmlElement xejldw = doc.CreateElement("jldw");
                                //计量单位
                                xejldw.InnerText = listobj[i].RetailUnit.GetTirmStr();
                                xeDetai2.AppendChild(xejldw);

                            }
                            if (listobj[i].GoodType != 1)
                            {
                                XmlElement xeApvno = doc.CreateElement("pzwh");
                                xeApvno.InnerText = listobj[i].ApvNo.GetTirmStr();
                                xeDetai2.AppendChild(xeApvno);

                                XmlElement xejx = doc.CreateElement("jx");
                                xejx.InnerText = listobj[i].DoesType.GetTirmStr();
                                xeDetai2.AppendChild(xejx);

                                XmlElement xebzdw = doc.CreateElement("bzdw");
                                // bzdw takes RetailUnit for this zero split detail, matching the
                                // non-zero split block.
                                xebzdw.InnerText = listobj[i].RetailUnit.GetTirmStr();
                                xeDetai2.AppendChild(xebzdw);

                                XmlElement xebzgg = doc.CreateElement("bzgg");
                                xebzgg.InnerText = listobj[i].ConvertRate.ToString();
                                xeDetai2.AppendChild(xebzgg);
                            }
                            //dj
                            XmlElement xedj2 = doc.CreateElement("dj");
                            // Split price source, NewRetailsPurcPrice, kept even though the
                            // quantity is zero.
                            xedj2.InnerText = (listobj[i]).NewRetailsPurcPrice.ToString();
                            xeDetai2.AppendChild(xedj2);
                            XmlElement xetm2 = doc.CreateElement("tm");
                            xetm2.InnerText = listobj[i].GoodBarCode.GetTirmStr();
                            xeDetai2.AppendChild(xetm2);
                            //ph
                            XmlElement xeph2 = doc.CreateElement("ph");
                            xeph2.InnerText = (listobj[i]).BatchNo.GetTirmStr();
                            xeDetai2.AppendChild(xeph2);
                            if (listobj[i].GoodType == 2 || listobj[i].GoodType == 3)
                            {
                                XmlElement xezxdw = doc.CreateElement("zxdw");
                                xezxdw.InnerText = listobj[i].Unit.GetTirmStr();
                                xeDetai2.AppendChild(xezxdw);

                                XmlElement xespm = doc.CreateElement("spm");
                                xespm.InnerText = listobj[i].GoodName.GetTirmStr();
                                xeDetai2.AppendChild(xespm);

                                XmlElement xecpzwm = doc.CreateElement("cpzwm");
                                xecpzwm.InnerText = listobj[i].ProductName.GetTirmStr();
                                xeDetai2.AppendChild(xecpzwm);

                                XmlElement xecpywm = doc.CreateElement("cpywm");
                                xecpywm.InnerText = "";
                                xeDetai2.AppendChild(xecpywm);

                                XmlElement xecpfl = doc.CreateElement("cpfl");
                                xecpfl.InnerText = "";
                                xeDetai2.AppendChild(xecpfl);

                                XmlElement xescqyzwm = doc.CreateElement("scqyzwm");
                                xescqyzwm.InnerText = listobj[i].Factory.GetTirmStr();
                                xeDetai2.AppendChild(xescqyzwm);

                                XmlElement xecpgg = doc.CreateElement("cpgg");
                                xecpgg.InnerText = listobj[i].Style.GetTirmStr();
                                xeDetai2.AppendChild(xecpgg);
                                if (listobj[i].GoodType == 3)
                                {
                                    XmlElement xesqrzwmc = doc.CreateElement("sqrzwmc");
                                    xesqrzwmc.InnerText = "";
                                    xeDetai2.AppendChild(xesqrzwmc);

                                    XmlElement xesqrywmc = doc.CreateElement("sqrywmc");
                                    xesqrywmc.InnerText = "";
                                    xeDetai2.AppendChild(xesqrywmc);

                                    XmlElement xesqrdz = doc.CreateElement("sqrdz");
                                    xesqrdz.InnerText = "";
                                    xeDetai2.AppendChild(xesqrdz);
                                    XmlElement xecpjx = doc.CreateElement("cpjx");
                                    xecpjx.InnerText = listobj[i].DoesType.GetTirmStr();//剂型
                                    xeDetai2.AppendChild(xecpjx);
                                }
                                if (listobj[i].GoodType == 2)
                                {
                                    XmlElement xecplb = doc.CreateElement("cplb");
                                    xecplb.InnerText = "";
                                    xeDetai2.AppendChild(xecplb);

                                    XmlElement xewsxkzh = doc.CreateElement("wsxkzh");
                                    xewsxkzh.InnerText = "";
                                    xeDetai2.AppendChild(xewsxkzh);
                                }
                            }
                            XmlElement xeyxqz2 = doc.CreateElement("yxqz");
                            if ((listobj[i]).UsefulDate == null)
                            {
                                xeyxqz2.InnerText = "";
                            }
                            else
                            {
                                xeyxqz2.InnerText = (listobj[i]).UsefulDate.Value.ToString("yyyy-MM");
                            }
                            xeDetai2.AppendChild(xeyxqz2);
                            XmlElement xejysl2 = doc.CreateElement("jysl");
                            // RetailsStkQty is zero on this path, so this detail reports a zero
                            // split quantity.
                            xejysl2.InnerText = (listobj[i]).RetailsStkQty.ToString();
                            xeDetai2.AppendChild(xejysl2);
                            // jyje
                            XmlElement xejyje2 = doc.CreateElement("jyje");
                            xejyje2.InnerText = "";
                            xeDetai2.AppendChild(xejyje2);
                        }
                    }
                    // j advances once per record, however many detail elements that record
                    // produced. It counts records, not XML elements.
                    j++;
                }
            }

            // Success requires the processed count to equal the number of fetched records. The
            // check is the same for both output modes and for an empty page, where both are zero.
            if (j == listobj.Count)
            {
                // These shared static counters grow across calls, so paging through data with
                // repeated calls accumulates a running total. They are updated only on the success
                // path.
                buildFileDataCount += j;
                BuildTypeCount +=j;
                returnObj.strReturnInfo += "成功读取" + j + "条库存信息\r\n";
                // UploadFileContent is set only on success, as a short count summary. On failure
                // it keeps whatever ReadFileReturnValue starts with.
                returnObj.UploadFileContent = string.Format("库存:{0}条", j);
                ErrorHandler.LogErrorBy("成功读取" + j + "条库存信息");
            }
            else
            {
                // The failure message reports both the processed count and the difference from the
                // fetched count. It is appended to strReturnInfo and logged with the same text,
                // minus the trailing line break.
                returnObj.strReturnInfo += "读取库存信息时出现错误，成功读取" + j + "条，失败" +
                    (listobj.Count - j) + "条\r\n";
                ErrorHandler.LogErrorBy("读取库存信息时出现错误，成功读取" + j + "条，失败" +
                    (listobj.Count - j) + "条");
                // isSuccess is set only here; the success path leaves it at whatever
                // ReadFileReturnValue initialises it to.
                returnObj.isSuccess = false;
            }
            // The XML output is already inside the caller's doc and Root. The returned object
            // carries the record list, the text output and the summary, and CkbuildTime holds the
            // text-path time.
            return returnObj;
        }
        #endregion
    }
}
