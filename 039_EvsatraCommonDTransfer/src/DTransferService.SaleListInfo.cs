/*
 * Turns a list of sale line records into upload data, either as delimited text appended to the
 * return object's strReturnFileInfo or as detail elements appended under the caller's XML root,
 * chosen by a global setting. In XML mode, a line with its own BatchNo yields one element. A line
 * without one yields one element per batch row fetched by its ID, each with its own sale header
 * lookup. Afterwards the number of handled lines is compared with the input size: a match grows
 * the shared counters and records success, otherwise an error is logged and isSuccess is cleared.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.DTransfer
{
    public partial class DTransferService
    {
        /// <summary>
        /// 组织销售单数据
        /// </summary>
        /// <param name="lstJXC_Trd_SaleListByIO">销售单子单实体类集合</param>
        /// <param name="readFileReturnValue">回写对象</param>
        /// <param name="readType">回话类型</param>
        /// <param name="doc">构建的xml文档</param>
        /// <param name="Root">子节点</param>
        public static ReadFileReturnValue BuildSaleListInfo(List<JXC_Trd_SaleListByIO> lstJXC_Trd_SaleListByIO, ReadFileReturnValue readFileReturnValue, ReadType readType, XmlDocument doc, XmlElement Root)
        {
            // success counts input lines handled, not records or elements written, so a line
            // expanded into several batch elements still adds one; the final tally and the shared
            // counters both depend on it.
            int success = 0;
            string readFileType = string.Empty;
            string fileType = string.Empty;
            // readFileType labels the log messages and fileType is the first field of each text
            // record; both stay empty for any other readType.
            if (readType == ReadType.Add)
            {
                // These labels are placed inside the parentheses of the success and error messages
                // at the end, so with any other readType those messages show empty parentheses.
                readFileType = "新增";
                // The leading 0 or 1 becomes the record's first field and uses the same field
                // terminator as every following field.
                fileType = "0、、、\r\n";
            }
            else if (readType == ReadType.Modify)
            {
                readFileType = "修改";
                // Modify is marked 1 here but 2 in the XML cllx element, so the two formats do not
                // share one code for the same readType.
                fileType = "1、、、\r\n";
            }

            // wjstate "1" selects the delimited text format; any other value produces XML elements
            // under Root.
            if (GlobalConst.GetInstance().wjstate == "1")//文件格式
            {
                // Every field ends with "、、、\r\n" and the record's last field ends with "；；；\r\n",
                // so field order here is the record layout and must not change.
                for (int j = 0; j < lstJXC_Trd_SaleListByIO.Count; j++)
                {
                    // Records are appended to whatever strReturnFileInfo already holds, so text
                    // from earlier calls on the same return object stays ahead of them. There are
                    // 27 fields after fileType, so a record spans 28 lines for Add or Modify and
                    // 27 lines otherwise, because the empty fileType adds no line.
                    readFileReturnValue.strReturnFileInfo += fileType;
                    // Concatenation turns each value into its default text, and a null string
                    // field becomes empty text instead of failing, so the field is still written
                    // with its terminator.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].GoodType + "、、、\r\n";

                    // Fields in this format come straight from the sale line; the sale header,
                    // area name and batch rows looked up in the XML path are not read here.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].SaleNo + "、、、\r\n";
                    // The line ID is written here for every line, whereas in the XML path it
                    // becomes qdbh only for lines that have their own BatchNo.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].ID + "、、、\r\n";//销售单子单ID
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].GoodStdCode + "、、、\r\n";//品种编码
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].GoodCode + "、、、\r\n";//品种代码
                    // ApvNo is written for every goods type here, while the XML path writes it as
                    // pzwh only when GoodType is not 1.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].ApvNo + "、、、\r\n";//批准文号
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].GoodName + "、、、\r\n";//品种名称
                    // ProductName is written for every goods type here, while the XML path uses it
                    // only as cpzwm for types 2 and 3.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].ProductName + "、、、\r\n";//商品名
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].Factory + "、、、\r\n";//生产厂家
                    // An empty placeholder keeps the following fields in their positions.
                    readFileReturnValue.strReturnFileInfo += "、、、\r\n";//供应商名称
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].Style + "、、、\r\n";//规格
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].DoesType + "、、、\r\n";//剂型
                    // BatchNo is written as it stands, empty or not; the expansion into batch rows
                    // for an empty BatchNo happens only in the XML path.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].BatchNo + "、、、\r\n";//批号
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].Unit + "、、、\r\n";//单位
                    // Quantity, Price and Payment reach the text through their default ToString,
                    // so their decimal separator and digits follow the current culture.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].Quantity + "、、、\r\n";//数量
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].Price + "、、、\r\n";//单价
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].Payment + "、、、\r\n";//金额

                    // MonCode.ToString() throws if MonCode is null.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].MonCode.ToString() + "、、、\r\n";//监管码
                    // A missing UsefulDate still writes an empty field, so every later field keeps
                    // its position in the record.
                    if (!lstJXC_Trd_SaleListByIO[j].UsefulDate.HasValue)
                    {
                        readFileReturnValue.strReturnFileInfo += "、、、\r\n";//有效期至
                    }
                    else
                    {
                        // The yyyy-MM pattern keeps only year and month and drops the day,
                        // matching what the XML yxqz element writes.
                        readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].UsefulDate.Value.ToString("yyyy-MM") + "、、、\r\n";//有效期至
                    }
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].IsImport.ToString() + "、、、\r\n";//进口药品
                    // The package unit repeats Unit, the same value written earlier as the unit
                    // field.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].Unit + "、、、\r\n";//包装单位
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].MinUnit + "、、、\r\n";//最小(制剂)单位
                    // MinUnit and MinUnitCount appear only in this text layout; the XML elements
                    // never carry them.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].MinUnitCount + "、、、\r\n";//最小单位数量
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].ConvertRate + "、、、\r\n";//单位换算比
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].GoodBarCode + "、、、\r\n";//商品条码
                    // This trade time is the line's own TrdTime, while the XML jyrq element reads
                    // TrdTime from the sale header. In a .NET custom pattern the colons are
                    // replaced by the current culture's time separator.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].TrdTime.ToString("yyyy-MM-dd HH:mm:ss") + "、、、\r\n";//交易时间
                    // GBCode closes the record with the record terminator instead of the field
                    // terminator, which marks where one sale line's record ends and the next
                    // begins.
                    readFileReturnValue.strReturnFileInfo += lstJXC_Trd_SaleListByIO[j].GBCode + "；；；\r\n";//国标码
                    // Every line in this loop is counted, so text mode always reaches the success
                    // branch unless an exception stops the loop first.
                    success++;
                }
                // An empty list still writes one record terminator so the output is not blank.
                if (lstJXC_Trd_SaleListByIO.Count == 0)
                {
                    // Only the record terminator is appended here, with no fileType field or other
                    // field ahead of it.
                    readFileReturnValue.strReturnFileInfo += "；；；\r\n";
                }
            }
            else//XML格式
            {
                // Lines are handled in list order and each adds its elements to Root at once.
                // Element order in the document therefore follows the list and, within an expanded
                // line, the order of its batch rows.
                for (int i = 0; i < lstJXC_Trd_SaleListByIO.Count; i++)
                {
                    // A null or empty BatchNo sends the line to the batch table; any non-empty
                    // BatchNo takes the else branch and uses the line's own batch, quantity and
                    // payment.
                    if (string.IsNullOrEmpty(lstJXC_Trd_SaleListByIO[i].BatchNo))
                    {
                        // Only lines that have sale-batch rows are emitted here, one detail
                        // element per batch; a line with no batch rows adds nothing and is not
                        // counted in success, so it shows up as a failure in the final tally.
                        List<JXC_S_SaleBatch> lilstJXC_PR_SaBatche = GetListSaBatch(lstJXC_Trd_SaleListByIO[i].ID);
                        // Count is read from the lookup result directly, so GetListSaBatch is
                        // expected to return a list, empty when the line has no batch rows.
                        if (lilstJXC_PR_SaBatche.Count > 0)
                        {
                            // Each batch row becomes its own detail element. Fields from the sale
                            // line repeat in every such element, while ph, yxqz, jysl, jyje and
                            // sfcl vary with the batch.
                            foreach (JXC_S_SaleBatch psaleBatch in lilstJXC_PR_SaBatche)
                            {
                                // The sale header is fetched again for every batch even though it
                                // depends only on the sale line; an empty header stands in when
                                // none is found, so later fields fall back to defaults.
                                JXC_Trd_SaleMainByIO saleMain = GetModelByIOSaleMain("SaleNo='" + EscapeSaleListSqlValue(lstJXC_Trd_SaleListByIO[i].SaleNo) + "'", "");
                                // Replacing a missing header with a new one lets every later read
                                // of saleMain go ahead without its own null check.
                                if (saleMain == null)
                                {
                                    // With an empty header, SaleNo and AreaCode are null and
                                    // TrdTime is DateTime.MinValue, which is then written into
                                    // jyrq.
                                    saleMain = new JXC_Trd_SaleMainByIO();
                                }
                                // The pzlx attribute carries GoodType, the same value the later
                                // blocks test to choose which groups of child elements follow.
                                XmlElement detail = doc.CreateElement("detail");
                                XmlAttribute pzlx = doc.CreateAttribute("pzlx");
                                pzlx.Value = lstJXC_Trd_SaleListByIO[i].GoodType.ToString();
                                detail.Attributes.Append(pzlx);
                                // The element is attached to Root before its children are built,
                                // so if building a child throws, a partly filled detail element is
                                // already in the document.
                                Root.AppendChild(detail);

                                // Each AppendChild adds to the end of detail, so the order of
                                // these calls is the order of the child elements the receiver
                                // sees.
                                XmlElement cllx = doc.CreateElement("cllx");
                                // For any readType other than Add or Modify, cllx stays an empty
                                // element.
                                if (readType == ReadType.Add)
                                {
                                    cllx.InnerText = "1";
                                }
                                else if (readType == ReadType.Modify)
                                {
                                    cllx.InnerText = "2";//1新增、2:修改、 3:删除
                                }
                                detail.AppendChild(cllx);
                                XmlElement jylx = doc.CreateElement("jylx");
                                // jylx is fixed at 2 for every element built here, whatever
                                // readType is.
                                jylx.InnerText = "2";//交易类型 1:采购进货、2:零售交易、3:价格调整、4:其他
                                detail.AppendChild(jylx);
                                XmlElement qdbh = doc.CreateElement("qdbh");
                                // Each batch detail gets a fresh GUID as its unique key, because
                                // one sale line ID would repeat across the several batch elements
                                // built from it.
                                qdbh.InnerText = CommonHandle.GetTirmStr(CommonUtil.CreateGUID());//数据唯一标识，用于表示该交易数据的唯一性
                                detail.AppendChild(qdbh);
                                XmlElement zdjh = doc.CreateElement("zdjh");
                                // zdjh takes SaleNo from the fetched header, not from the line, so
                                // its value depends on the header lookup rather than on the line's
                                // own SaleNo.
                                zdjh.InnerText = CommonHandle.GetTirmStr(saleMain.SaleNo);//单据交易号
                                detail.AppendChild(zdjh);
                                XmlElement syjydjh = doc.CreateElement("syjydjh");
                                syjydjh.InnerText = "";//当业务类型为退货是，填写正常销售的交易号
                                detail.AppendChild(syjydjh);
                                XmlElement jysm = doc.CreateElement("jysm");
                                jysm.InnerText = "";//交易说明
                                detail.AppendChild(jysm);
                                XmlElement jyrq = doc.CreateElement("jyrq");
                                jyrq.InnerText = saleMain.TrdTime.ToString("yyyy-MM-dd HH:mm:ss");//交易日期，年月日
                                detail.AppendChild(jyrq);
                                XmlElement wlqyid = doc.CreateElement("wlqyid");
                                // wlqyid is a fixed -1 for every sale, and wlqymc below is
                                // likewise a fixed name, so neither depends on the header.
                                wlqyid.InnerText = "-1";//往来企业id1/没有
                                detail.AppendChild(wlqyid);
                                XmlElement grzjlxbm = doc.CreateElement("grzjlxbm");
                                grzjlxbm.InnerText = CommonHandle.GetTirmStr(saleMain.SsNumber);//个人证件类型编码
                                detail.AppendChild(grzjlxbm);
                                XmlElement wlqymc = doc.CreateElement("wlqymc");
                                wlqymc.InnerText = "个人";//往来企业名称

                                detail.AppendChild(wlqymc);
                                XmlElement wlqydqbm = doc.CreateElement("wlqydqbm");
                                wlqydqbm.InnerText = CommonHandle.GetTirmStr(saleMain.AreaCode);//往来企业地区编码
                                detail.AppendChild(wlqydqbm);
                                XmlElement wlqydqmc = doc.CreateElement("wlqydqmc");
                                // The area name is looked up only when an area code exists;
                                // otherwise an empty name is written.
                                if (saleMain.AreaCode != null)
                                {
                                    // GetAreaName is called once per element, so a line expanded
                                    // into three batches looks up the same area code three times.
                                    wlqydqmc.InnerText = CommonHandle.GetTirmStr(GetAreaName(saleMain.AreaCode));//往来企业地区名称
                                }
                                else
                                {
                                    wlqydqmc.InnerText = "";//往来企业地区名称
                                }
                                detail.AppendChild(wlqydqmc);
                                XmlElement wlqylx = doc.CreateElement("wlqylx");
                                wlqylx.InnerText = "";//往来企业类型 
                                detail.AppendChild(wlqylx);
                                XmlElement qyid = doc.CreateElement("qyid");
                                // CoID is read neither from the line nor from the header, so every
                                // detail element built by this method carries the same qyid.
                                qyid.InnerText = CommonHandle.GetTirmStr(CoID);//往来企业id
                                detail.AppendChild(qyid);
                                XmlElement sccj = doc.CreateElement("sccj");
                                sccj.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].Factory);//生产厂家
                                detail.AppendChild(sccj);
                                //非器械
                                if (lstJXC_Trd_SaleListByIO[i].GoodType == 0)
                                {
                                    XmlElement yptym = doc.CreateElement("yptym");
                                    // yptym and spmc both receive GoodName; ProductName is not
                                    // used in this block.
                                    yptym.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].GoodName);
                                    detail.AppendChild(yptym);
                                    XmlElement spmc = doc.CreateElement("spmc");
                                    spmc.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].GoodName);//商品名称
                                    detail.AppendChild(spmc);
                                    XmlElement spid = doc.CreateElement("spid");
                                    spid.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].GoodStdCode);//商品id
                                    detail.AppendChild(spid);
                                    XmlElement qyspid = doc.CreateElement("qyspid");
                                    qyspid.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].GoodCode);//企业商品id
                                    detail.AppendChild(qyspid);
                                    //分拆
                                    XmlElement sfcl = doc.CreateElement("sfcl");
                                    // The split-sale flag comes from the batch row here, while the
                                    // single-batch path takes it from the sale line.
                                    sfcl.InnerText = psaleBatch.IsRetail ? "1" : "0";//是否拆零1是0不是
                                    detail.AppendChild(sfcl);
                                    XmlElement clbl = doc.CreateElement("clbl");
                                    // clbl still comes from the sale line's RetailRate, so every
                                    // batch element of one line reports the same rate even when
                                    // their sfcl values differ.
                                    clbl.InnerText = lstJXC_Trd_SaleListByIO[i].RetailRate.ToString();//拆零比率
                                    detail.AppendChild(clbl);
                                    XmlElement gg = doc.CreateElement("gg");
                                    gg.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].Style);//规格
                                    detail.AppendChild(gg);
                                    //监管码
                                    string tempMonCode = string.Format(" TrdID='{0}'", EscapeSaleListSqlValue(lstJXC_Trd_SaleListByIO[i].ID)).ToString();
                                    string monCode = "";
                                    // The second argument is passed empty. An empty result leaves
                                    // monCode as an empty string and skips the trimming below.
                                    List<JXC_Trd_MonCode> lstMonCode = GetListMonCode(tempMonCode, "");
                                    if (lstMonCode.Count > 0)
                                    {
                                        foreach (JXC_Trd_MonCode catalog in lstMonCode)
                                        {
                                            // Each code is followed by the three-character
                                            // separator ;;;. A null MonCode contributes only the
                                            // separator, because concatenating null with a string
                                            // yields the string.
                                            monCode += catalog.MonCode + ";;;";
                                        }
                                        // Drops the trailing ";;;" separator, for example
                                        // "A;;;B;;;" becomes "A;;B"-free "A;;;B"; this runs only
                                        // when at least one code was appended, so Length is at
                                        // least 3.
                                        monCode = monCode.Substring(0, monCode.Length - 3);
                                    }
                                    XmlElement jgm = doc.CreateElement("jgm");
                                    jgm.InnerText = CommonHandle.GetTirmStr(monCode);
                                    detail.AppendChild(jgm);
                                    XmlElement jgmgsid = doc.CreateElement("jgmgsid");
                                    // jgmgsid is always written empty.
                                    jgmgsid.InnerText = "";
                                    detail.AppendChild(jgmgsid);
                                }
                                //器械
                                if (lstJXC_Trd_SaleListByIO[i].GoodType == 1)
                                {
                                    XmlElement qxmc = doc.CreateElement("qxmc");
                                    qxmc.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].GoodName);
                                    detail.AppendChild(qxmc);
                                    XmlElement ggxh = doc.CreateElement("ggxh");
                                    ggxh.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].Style);
                                    detail.AppendChild(ggxh);
                                    XmlElement zczh = doc.CreateElement("zczh");
                                    zczh.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].RegNo);
                                    detail.AppendChild(zczh);

                                    XmlElement scg = doc.CreateElement("scg");
                                    scg.InnerText = "";
                                    detail.AppendChild(scg);

                                    XmlElement flmc = doc.CreateElement("flmc");
                                    flmc.InnerText = "";
                                    detail.AppendChild(flmc);
                                    XmlElement gllb = doc.CreateElement("gllb");
                                    // A DrugType outside 1 to 3 leaves the management class
                                    // element empty.
                                    if (lstJXC_Trd_SaleListByIO[i].DrugType == 1)
                                    {
                                        gllb.InnerText = "一类";
                                    }
                                    else if (lstJXC_Trd_SaleListByIO[i].DrugType == 2)
                                    {
                                        gllb.InnerText = "二类";
                                    }
                                    else if (lstJXC_Trd_SaleListByIO[i].DrugType == 3)
                                    {
                                        gllb.InnerText = "三类";
                                    }
                                    detail.AppendChild(gllb);
                                    XmlElement jldw = doc.CreateElement("jldw");
                                    // jldw repeats Unit, the same value that bzdw and zxdw carry
                                    // for the other types.
                                    jldw.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].Unit);
                                    detail.AppendChild(jldw);
                                }
                                //非器械
                                if (lstJXC_Trd_SaleListByIO[i].GoodType != 1)
                                {
                                    XmlElement pzwh = doc.CreateElement("pzwh");
                                    pzwh.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].ApvNo);
                                    detail.AppendChild(pzwh);
                                    XmlElement jx = doc.CreateElement("jx");
                                    jx.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].DoesType);
                                    detail.AppendChild(jx);
                                    XmlElement bzdw = doc.CreateElement("bzdw");
                                    bzdw.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].Unit);
                                    detail.AppendChild(bzdw);
                                    XmlElement bzgg = doc.CreateElement("bzgg");
                                    // bzgg is ConvertRate in its default string form, the same
                                    // value the text format writes as its conversion-ratio field.
                                    bzgg.InnerText = lstJXC_Trd_SaleListByIO[i].ConvertRate.ToString();
                                    detail.AppendChild(bzgg);
                                }
                                XmlElement dj = doc.CreateElement("dj");
                                // dj and tm are written for every GoodType, after the
                                // type-specific groups above.
                                dj.InnerText = lstJXC_Trd_SaleListByIO[i].Price.ToString();
                                detail.AppendChild(dj);
                                XmlElement tm = doc.CreateElement("tm");
                                tm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].GoodBarCode);
                                detail.AppendChild(tm);
                                XmlElement ph = doc.CreateElement("ph");
                                // ph takes the batch row's BatchNo, since the line's own BatchNo
                                // is empty on this path.
                                ph.InnerText = CommonHandle.GetTirmStr(psaleBatch.BatchNo);
                                detail.AppendChild(ph);
                                // Types 2 and 3 add product-name and packing fields; type 3 and
                                // type 2 then each add their own extra elements.
                                if (lstJXC_Trd_SaleListByIO[i].GoodType == 2 || lstJXC_Trd_SaleListByIO[i].GoodType == 3)
                                {
                                    XmlElement zxdw = doc.CreateElement("zxdw");//最小销售单位
                                    // zxdw repeats Unit once more for types 2 and 3.
                                    zxdw.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].Unit);
                                    detail.AppendChild(zxdw);
                                    XmlElement spm = doc.CreateElement("spm");//产品名称
                                    spm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].GoodName);
                                    detail.AppendChild(spm);
                                    XmlElement cpzwm = doc.CreateElement("cpzwm");//产品中文名
                                    cpzwm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].ProductName);
                                    detail.AppendChild(cpzwm);
                                    XmlElement cpywm = doc.CreateElement("cpywm");
                                    cpywm.InnerText = "";//产品英文名
                                    detail.AppendChild(cpywm);
                                    XmlElement cpfl = doc.CreateElement("cpfl");//产品分类
                                    cpfl.InnerText = "";
                                    detail.AppendChild(cpfl);
                                    XmlElement scqyzwm = doc.CreateElement("scqyzwm");
                                    scqyzwm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].Factory);
                                    detail.AppendChild(scqyzwm);
                                    XmlElement cpgg = doc.CreateElement("cpgg");
                                    cpgg.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].Style);
                                    detail.AppendChild(cpgg);
                                }

                                if (lstJXC_Trd_SaleListByIO[i].GoodType == 3)
                                {
                                    // The three sqr elements are always written empty; only cpjx
                                    // in this group carries a value, taken from DoesType.
                                    XmlElement sqrzwmc = doc.CreateElement("sqrzwmc");
                                    sqrzwmc.InnerText = "";
                                    detail.AppendChild(sqrzwmc);
                                    XmlElement sqrywmc = doc.CreateElement("sqrywmc");
                                    sqrywmc.InnerText = "";
                                    detail.AppendChild(sqrywmc);
                                    XmlElement sqrdz = doc.CreateElement("sqrdz");
                                    sqrdz.InnerText = "";
                                    detail.AppendChild(sqrdz);
                                    XmlElement cpjx = doc.CreateElement("cpjx");
                                    cpjx.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].DoesType);
                                    detail.AppendChild(cpjx);
                                }
                                if (lstJXC_Trd_SaleListByIO[i].GoodType == 2)
                                {
                                    XmlElement cplb = doc.CreateElement("cplb");
                                    cplb.InnerText = "";
                                    detail.AppendChild(cplb);
                                    XmlElement wsxkzh = doc.CreateElement("wsxkzh");
                                    wsxkzh.InnerText = CommonHandle.GetTirmStr(saleMain.LicenseName);
                                    detail.AppendChild(wsxkzh);
                                }
                                XmlElement yxqz = doc.CreateElement("yxqz");
                                // If either date is missing, the element is left empty. For
                                // example, a batch that has a date under a line without one still
                                // gives an empty yxqz.
                                if (!lstJXC_Trd_SaleListByIO[i].UsefulDate.HasValue || !psaleBatch.UsefulDate.HasValue)
                                {
                                    yxqz.InnerText = "";//有效期
                                }
                                else
                                {
                                    // The value comes from the batch's UsefulDate; it is written
                                    // only when both the sale line and the batch have a date.
                                    yxqz.InnerText = psaleBatch.UsefulDate.Value.ToString("yyyy-MM");//有效期
                                }
                                detail.AppendChild(yxqz);
                                XmlElement jysl = doc.CreateElement("jysl");
                                // jysl is the batch row's Quantity rather than the line's
                                // Quantity, so each element reports only its own batch.
                                jysl.InnerText = psaleBatch.Quantity.ToString();
                                detail.AppendChild(jysl);
                                XmlElement jyje = doc.CreateElement("jyje");
                                // The amount is recomputed per batch as unit price times the batch
                                // quantity, for example 12.50 × 3 = 37.50, since the line's
                                // Payment covers all batches together.
                                jyje.InnerText = (lstJXC_Trd_SaleListByIO[i].Price * (decimal)psaleBatch.Quantity).ToString();
                                detail.AppendChild(jyje);
                            }
                            // success counts the sale line once, however many batch detail
                            // elements were written for it, so success stays comparable to the
                            // number of input lines.
                            success++;
                        }
                    }
                    else
                    {
                        JXC_Trd_SaleMainByIO saleMain = GetModelByIOSaleMain("SaleNo='" + EscapeSaleListSqlValue(lstJXC_Trd_SaleListByIO[i].SaleNo) + "'", "");
                        if (saleMain == null)
                        {
                            saleMain = new JXC_Trd_SaleMainByIO();
                        }
                        // The child sequence below matches the batch path element for element,
                        // differing only in qdbh, sfcl, ph, yxqz, jysl and jyje, so the two
                        // layouts stay alike only if a change to one is repeated in the other.
                        XmlElement detail = doc.CreateElement("detail");
                        XmlAttribute pzlx = doc.CreateAttribute("pzlx");
                        pzlx.Value = lstJXC_Trd_SaleListByIO[i].GoodType.ToString();
                        detail.Attributes.Append(pzlx);
                        Root.AppendChild(detail);

                        XmlElement cllx = doc.CreateElement("cllx");
                        if (readType == ReadType.Add)
                        {
                            cllx.InnerText = "1";
                        }
                        else if (readType == ReadType.Modify)
                        {
                            cllx.InnerText = "2";//1新增、2:修改、 3:删除
                        }
                        detail.AppendChild(cllx);
                        XmlElement jylx = doc.CreateElement("jylx");
                        jylx.InnerText = "2";//交易类型 1:采购进货、2:零售交易、3:价格调整、4:其他
                        detail.AppendChild(jylx);
                        XmlElement qdbh = doc.CreateElement("qdbh");
                        // A line with its own batch yields exactly one detail element, so the sale
                        // line ID can serve as the unique key here.
                        qdbh.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].ID);//数据唯一标识，用于表示该交易数据的唯一性
                        detail.AppendChild(qdbh);
                        XmlElement zdjh = doc.CreateElement("zdjh");
                        zdjh.InnerText = CommonHandle.GetTirmStr(saleMain.SaleNo);//单据交易号
                        detail.AppendChild(zdjh);
                        XmlElement syjydjh = doc.CreateElement("syjydjh");
                        syjydjh.InnerText = "";//当业务类型为退货是，填写正常销售的交易号
                        detail.AppendChild(syjydjh);
                        XmlElement jysm = doc.CreateElement("jysm");
                        jysm.InnerText = "";//交易说明
                        detail.AppendChild(jysm);
                        XmlElement jyrq = doc.CreateElement("jyrq");
                        // jyrq again comes from the header's TrdTime, not from the line's TrdTime
                        // that the text format writes.
                        jyrq.InnerText = saleMain.TrdTime.ToString("yyyy-MM-dd HH:mm:ss");//交易日期，年月日
                        detail.AppendChild(jyrq);
                        XmlElement wlqyid = doc.CreateElement("wlqyid");
                        wlqyid.InnerText = "-1";//往来企业id1/没有
                        detail.AppendChild(wlqyid);
                        XmlElement grzjlxbm = doc.CreateElement("grzjlxbm");
                        grzjlxbm.InnerText = CommonHandle.GetTirmStr(saleMain.SsNumber);//个人证件类型编码
                        detail.AppendChild(grzjlxbm);
                        XmlElement wlqymc = doc.CreateElement("wlqymc");
                        wlqymc.InnerText = "个人";//往来企业名称

                        detail.AppendChild(wlqymc);
                        XmlElement wlqydqbm = doc.CreateElement("wlqydqbm");
                        wlqydqbm.InnerText = CommonHandle.GetTirmStr(saleMain.AreaCode);//往来企业地区编码
                        detail.AppendChild(wlqydqbm);
                        XmlElement wlqydqmc = doc.CreateElement("wlqydqmc");
                        if (saleMain.AreaCode != null)
                        {
                            wlqydqmc.InnerText = CommonHandle.GetTirmStr(GetAreaName(saleMain.AreaCode));//往来企业地区名称
                        }
                        else
                        {
                            wlqydqmc.InnerText = "";//往来企业地区名称
                        }
                        detail.AppendChild(wlqydqmc);
                        XmlElement wlqylx = doc.CreateElement("wlqylx");
                        wlqylx.InnerText = "";//往来企业类型 
                        detail.AppendChild(wlqylx);
                        XmlElement qyid = doc.CreateElement("qyid");
                        qyid.InnerText = CommonHandle.GetTirmStr(CoID);//往来企业id
                        detail.AppendChild(qyid);
                        XmlElement sccj = doc.CreateElement("sccj");
                        sccj.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].Factory);//生产厂家
                        detail.AppendChild(sccj);
                        //非器械
                        if (lstJXC_Trd_SaleListByIO[i].GoodType == 0)
                        {
                            XmlElement yptym = doc.CreateElement("yptym");
                            yptym.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].GoodName);
                            detail.AppendChild(yptym);
                            XmlElement spmc = doc.CreateElement("spmc");
                            spmc.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].GoodName);//商品名称
                            detail.AppendChild(spmc);
                            XmlElement spid = doc.CreateElement("spid");
                            spid.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].GoodStdCode);//商品id
                            detail.AppendChild(spid);
                            XmlElement qyspid = doc.CreateElement("qyspid");
                            qyspid.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].GoodCode);//企业商品id
                            detail.AppendChild(qyspid);
                            //分拆
                            XmlElement sfcl = doc.CreateElement("sfcl");
                            sfcl.InnerText = lstJXC_Trd_SaleListByIO[i].IsRetail ? "1" : "0";//是否拆零1是0不是
                            detail.AppendChild(sfcl);
                            XmlElement clbl = doc.CreateElement("clbl");
                            clbl.InnerText = lstJXC_Trd_SaleListByIO[i].RetailRate.ToString();//拆零比率
                            detail.AppendChild(clbl);
                            XmlElement gg = doc.CreateElement("gg");
                            gg.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].Style);//规格
                            detail.AppendChild(gg);
                            //监管码
                            string tempMonCode = string.Format(" TrdID='{0}'", EscapeSaleListSqlValue(lstJXC_Trd_SaleListByIO[i].ID)).ToString();
                            string monCode = "";
                            List<JXC_Trd_MonCode> lstMonCode = GetListMonCode(tempMonCode, "");
                            if (lstMonCode.Count > 0)
                            {
                                foreach (JXC_Trd_MonCode catalog in lstMonCode)
                                {
                                    monCode += catalog.MonCode + ";;;";
                                }
                                // The last separator is removed, so codes X and Y joined as
                                // X;;;Y;;; become X;;;Y, and a single code stands alone.
                                monCode = monCode.Substring(0, monCode.Length - 3);
                            }
                            XmlElement jgm = doc.CreateElement("jgm");
                            jgm.InnerText = CommonHandle.GetTirmStr(monCode);
                            detail.AppendChild(jgm);
                            XmlElement jgmgsid = doc.CreateElement("jgmgsid");
                            jgmgsid.InnerText = "";
                            detail.AppendChild(jgmgsid);
                        }
                        //器械
                        if (lstJXC_Trd_SaleListByIO[i].GoodType == 1)
                        {
                            XmlElement qxmc = doc.CreateElement("qxmc");
                            qxmc.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].GoodName);
                            detail.AppendChild(qxmc);
                            XmlElement ggxh = doc.CreateElement("ggxh");
                            ggxh.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].Style);
                            detail.AppendChild(ggxh);
                            XmlElement zczh = doc.CreateElement("zczh");
                            zczh.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].RegNo);
                            detail.AppendChild(zczh);

                            XmlElement scg = doc.CreateElement("scg");
                            scg.InnerText = "";
                            detail.AppendChild(scg);

                            XmlElement flmc = doc.CreateElement("flmc");
                            flmc.InnerText = "";
                            detail.AppendChild(flmc);
                            XmlElement gllb = doc.CreateElement("gllb");
                            if (lstJXC_Trd_SaleListByIO[i].DrugType == 1)
                            {
                                gllb.InnerText = "一类";
                            }
                            else if (lstJXC_Trd_SaleListByIO[i].DrugType == 2)
                            {
                                gllb.InnerText = "二类";
                            }
                            else if (lstJXC_Trd_SaleListByIO[i].DrugType == 3)
                            {
                                gllb.InnerText = "三类";
                            }
                            detail.AppendChild(gllb);
                            XmlElement jldw = doc.CreateElement("jldw");
                            jldw.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].Unit);
                            detail.AppendChild(jldw);
                        }
                        //非器械
                        if (lstJXC_Trd_SaleListByIO[i].GoodType != 1)
                        {
                            XmlElement pzwh = doc.CreateElement("pzwh");
                            pzwh.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].ApvNo);
                            detail.AppendChild(pzwh);
                            XmlElement jx = doc.CreateElement("jx");
                            jx.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].DoesType);
                            detail.AppendChild(jx);
                            XmlElement bzdw = doc.CreateElement("bzdw");
                            bzdw.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].Unit);
                            detail.AppendChild(bzdw);
                            XmlElement bzgg = doc.CreateElement("bzgg");
                            bzgg.InnerText = lstJXC_Trd_SaleListByIO[i].ConvertRate.ToString();
                            detail.AppendChild(bzgg);
                        }
                        XmlElement dj = doc.CreateElement("dj");
                        dj.InnerText = lstJXC_Trd_SaleListByIO[i].Price.ToString();
                        detail.AppendChild(dj);
                        XmlElement tm = doc.CreateElement("tm");
                        tm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].GoodBarCode);
                        detail.AppendChild(tm);
                        XmlElement ph = doc.CreateElement("ph");
                        // ph uses the line's own BatchNo, which is non-empty on this path by the
                        // check at the top of the loop.
                        ph.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].BatchNo);
                        detail.AppendChild(ph);
                        if (lstJXC_Trd_SaleListByIO[i].GoodType == 2 || lstJXC_Trd_SaleListByIO[i].GoodType == 3)
                        {
                            XmlElement zxdw = doc.CreateElement("zxdw");//最小销售单位
                            zxdw.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].Unit);
                            detail.AppendChild(zxdw);
                            XmlElement spm = doc.CreateElement("spm");//产品名称
                            spm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].GoodName);
                            detail.AppendChild(spm);
                            XmlElement cpzwm = doc.CreateElement("cpzwm");//产品中文名
                            cpzwm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].ProductName);
                            detail.AppendChild(cpzwm);
                            XmlElement cpywm = doc.CreateElement("cpywm");
                            cpywm.InnerText = "";//产品英文名
                            detail.AppendChild(cpywm);
                            XmlElement cpfl = doc.CreateElement("cpfl");//产品分类
                            cpfl.InnerText = "";
                            detail.AppendChild(cpfl);
                            XmlElement scqyzwm = doc.CreateElement("scqyzwm");
                            scqyzwm.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].Factory);
                            detail.AppendChild(scqyzwm);
                            XmlElement cpgg = doc.CreateElement("cpgg");
                            cpgg.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].Style);
                            detail.AppendChild(cpgg);
                        }

                        if (lstJXC_Trd_SaleListByIO[i].GoodType == 3)
                        {
                            XmlElement sqrzwmc = doc.CreateElement("sqrzwmc");
                            sqrzwmc.InnerText = "";
                            detail.AppendChild(sqrzwmc);
                            XmlElement sqrywmc = doc.CreateElement("sqrywmc");
                            sqrywmc.InnerText = "";
                            detail.AppendChild(sqrywmc);
                            XmlElement sqrdz = doc.CreateElement("sqrdz");
                            sqrdz.InnerText = "";
                            detail.AppendChild(sqrdz);
                            XmlElement cpjx = doc.CreateElement("cpjx");
                            cpjx.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_SaleListByIO[i].DoesType);
                            detail.AppendChild(cpjx);
                        }
                        if (lstJXC_Trd_SaleListByIO[i].GoodType == 2)
                        {
                            XmlElement cplb = doc.CreateElement("cplb");
                            cplb.InnerText = "";
                            detail.AppendChild(cplb);
                            XmlElement wsxkzh = doc.CreateElement("wsxkzh");
                            wsxkzh.InnerText = CommonHandle.GetTirmStr(saleMain.LicenseName);
                            detail.AppendChild(wsxkzh);
                        }
                        XmlElement yxqz = doc.CreateElement("yxqz");
                        // Only the line's UsefulDate is checked here, because there is no batch
                        // row whose date must also be present.
                        if (!lstJXC_Trd_SaleListByIO[i].UsefulDate.HasValue)
                        {
                            yxqz.InnerText = "";//有效期
                        }
                        else
                        {
                            yxqz.InnerText = lstJXC_Trd_SaleListByIO[i].UsefulDate.Value.ToString("yyyy-MM");//有效期
                        }
                        detail.AppendChild(yxqz);
                        XmlElement jysl = doc.CreateElement("jysl");
                        // jysl is the line's Quantity while jyje below is the stored Payment, so
                        // on this path the two are not tied together through Price.
                        jysl.InnerText = lstJXC_Trd_SaleListByIO[i].Quantity.ToString();
                        detail.AppendChild(jysl);
                        XmlElement jyje = doc.CreateElement("jyje");
                        // With a single batch the stored Payment is used as it is instead of Price
                        // × Quantity.
                        jyje.InnerText = lstJXC_Trd_SaleListByIO[i].Payment.ToString();
                        detail.AppendChild(jyje);
                        // This path always writes one element and counts one line, so it never
                        // adds to the failure count.
                        success++;
                    }
                }
            }
            // Success means every input line was counted; in XML mode a line whose batch lookup
            // returned nothing makes this fail.
            if (success == lstJXC_Trd_SaleListByIO.Count)
            {
                // The shared counters grow only on full success, so a partly failed list adds
                // nothing to them.
                buildFileDataCount += success;
                // Both shared counters receive the same amount; for example, a fully successful
                // list of 5 lines adds 5 to each.
                BuildTypeCount += success;
                // strReturnInfo is appended to, so messages from several calls accumulate in call
                // order; with 3 lines and Add the text reads 成功读取3条销售子单(新增)信息.
                readFileReturnValue.strReturnInfo += "成功读取" + success + "条销售子单(" + readFileType + ")信息\r\n";
                // UploadFileContent is overwritten, not appended, so only the most recent
                // successful call's summary remains; {1} puts readFileType first and {0} puts the
                // count after the label.
                readFileReturnValue.UploadFileContent = string.Format("{1}销售子单:{0}条", success, readFileType);
                // The success message is also written through ErrorHandler.LogErrorBy, the same
                // call used for the error message below.
                ErrorHandler.LogErrorBy("成功读取" + success + "条销售子单(" + readFileType + ")信息");
            }
            else
            {
                // The failure count is the input size minus success. For example, 5 lines in XML
                // mode with 2 of them lacking both a BatchNo and batch rows reports 3 read and 2
                // failed.
                readFileReturnValue.strReturnInfo += "读取销售子单(" + readFileType + ")信息时出现错误，成功读取" + success + "条，失败" + (lstJXC_Trd_SaleListByIO.Count - success) + "条\r\n";
                ErrorHandler.LogErrorBy("读取销售子单(" + readFileType + ")信息时出现错误，成功读取" + success + "条，失败" + (lstJXC_Trd_SaleListByIO.Count - success) + "条");
                // isSuccess is only ever cleared here, never set, so a failure from an earlier
                // call on the same return object remains.
                readFileReturnValue.isSuccess = false;
            }
            // The same object that was passed in is returned, with its strings extended and
            // isSuccess possibly cleared.
            return readFileReturnValue;
        }

        /// <summary>
        /// 转义SQL条件中的单引号
        /// </summary>
        private static string EscapeSaleListSqlValue(string value)
        {
            // Doubling each single quote keeps the value inside a SQL string literal; null is
            // passed through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
