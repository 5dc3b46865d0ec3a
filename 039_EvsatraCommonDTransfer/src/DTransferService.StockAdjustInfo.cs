/*
 * Turns a list of stock-adjustment records into upload data in one of two shapes, chosen by the
 * global wjstate flag. When it is "1", each record is flattened into delimited text appended to
 * strReturnFileInfo. Otherwise each record becomes up to two "detail" elements appended under the
 * caller's Root element of doc. BuildStkAdjInfo changes the readFileReturnValue it is given and
 * returns that same object, so its text fields keep whatever earlier calls appended. It reads the
 * class-level CoID and deleteName and adds the processed record count to the class-level
 * buildFileDataCount and BuildTypeCount totals. The caller must supply doc and its Root
 * beforehand, because every element is created by doc and attached under Root.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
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
		/// Processes the records in list order. num counts the records handled and is compared with
		/// the list size at the end to pick between the success summary and the error summary. A
		/// null list throws on the first Count access in either mode. An empty list gives only the
		/// terminator line in text mode, no elements in XML mode, and a zero-count summary.
		/// </summary>
		public static ReadFileReturnValue BuildStkAdjInfo(List<JXC_Trd_StkAdjustByIO> lstJXC_Trd_StkAdjustByIO, ReadFileReturnValue readFileReturnValue, XmlDocument doc, XmlElement Root)
		{
			// num rises once per record in both modes, even when the XML branch emits no detail
			// for that record, so it counts records visited rather than elements written.
			int num = 0;
			// text is the operation label used in the summary. It keeps the value "删除" unless
			// deleteName equals "盘点", in which case it is replaced with "新增" just before the
			// messages are built.
			string text = "删除";
			// Mode switch: only the exact string "1" selects delimited-text output, and any other
			// value, including null, selects the XML output.
			if (GlobalConst.GetInstance().wjstate == "1")
			{
				// Text mode writes every record regardless of its quantities, unlike the XML
				// branch, which skips zero quantities.
				for (int i = 0; i < lstJXC_Trd_StkAdjustByIO.Count; i++)
				{
					// Each record opens with the literal field 2, followed by its values one per
					// line. Every field is followed by the three-character separator and a CRLF,
					// so a record spans 28 lines, provided no value itself contains a line break.
					readFileReturnValue.strReturnFileInfo += "2、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].GoodType + "、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].TrdMainID + "、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].TrdListID + "、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].GoodStdCode + "、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].GoodCode + "、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].ApvNo + "、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].GoodName + "、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].ProductName + "、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].Factory + "、、、\r\n";
					// An empty field keeps its slot, so every later field stays at the same
					// position within the record.
					readFileReturnValue.strReturnFileInfo += "、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].Style + "、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].DoesType + "、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].BatchNo + "、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].Unit + "、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].StkQty + "、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].SalePrice + "、、、\r\n";
					// Three empty fields in a row occupy the positions between SalePrice and
					// IsImport.
					readFileReturnValue.strReturnFileInfo += "、、、\r\n";
					readFileReturnValue.strReturnFileInfo += "、、、\r\n";
					readFileReturnValue.strReturnFileInfo += "、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].IsImport.ToString() + "、、、\r\n";
					// Unit is written a second time here, after IsImport, in addition to its
					// earlier slot after BatchNo.
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].Unit + "、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].MinUnit + "、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].MinUnitCount + "、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].ConvertRate + "、、、\r\n";
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].GoodBarCode + "、、、\r\n";
					// AdjTime is written with a custom pattern: year-month-day, then 24-hour time
					// with seconds.
					readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].AdjTime.ToString("yyyy-MM-dd HH:mm:ss") + "、、、\r\n";
					// The last field of each record carries a record terminator in place of the
					// field separator. The final record ends with "。。。" and every earlier one with
					// "；；；", so three records end with ；；；, ；；；, 。。。 in that order.
					if (i == lstJXC_Trd_StkAdjustByIO.Count - 1)
					{
						readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].GbCode + "。。。\r\n";
					}
					else
					{
						readFileReturnValue.strReturnFileInfo = readFileReturnValue.strReturnFileInfo + lstJXC_Trd_StkAdjustByIO[i].GbCode + "；；；\r\n";
					}
					num++;
				}
				// With no records the loop writes nothing, so a lone terminator line is appended
				// to close the section. This check runs after the loop and fires only for an empty
				// list.
				if (lstJXC_Trd_StkAdjustByIO.Count == 0)
				{
					readFileReturnValue.strReturnFileInfo += "。。。\r\n";
				}
			}
			else
			{
				// XML mode: each record can yield two detail elements, one for AllStcAdjQty and
				// one for RetailStcAdjQty, each emitted only when its quantity is non-zero. For
				// example, AllStcAdjQty 10 with RetailStcAdjQty 0 gives one element; both non-zero
				// gives two; both zero gives none, yet the record is still counted.
				for (int j = 0; j < lstJXC_Trd_StkAdjustByIO.Count; j++)
				{
					// This block describes the whole-unit adjustment. Its quantity goes to jysl
					// and Unit fills bzdw and zxdw, whereas the retail block below uses RetailUnit
					// for those two.
					if (lstJXC_Trd_StkAdjustByIO[j].AllStcAdjQty != 0)
					{
						// The pzlx attribute carries GoodType as text. The same GoodType value
						// decides which optional element groups are added further down.
						XmlElement xmlElement = doc.CreateElement("detail");
						XmlAttribute xmlAttribute = doc.CreateAttribute("pzlx");
						xmlAttribute.Value = lstJXC_Trd_StkAdjustByIO[j].GoodType.ToString();
						xmlElement.Attributes.Append(xmlAttribute);
						// The element is attached to Root before its children exist. Because it is
						// the same object, children appended afterwards still appear in the
						// document, in the order they are appended.
						Root.AppendChild(xmlElement);
						XmlElement xmlElement2 = doc.CreateElement("cllx");
						// cllx is "1" only when Trdype is "PD"; any other Trdype, including an
						// unknown or null one, gives "3".
						if (lstJXC_Trd_StkAdjustByIO[j].Trdype == "PD")
						{
							xmlElement2.InnerText = "1";
						}
						else
						{
							xmlElement2.InnerText = "3";
						}
						xmlElement.AppendChild(xmlElement2);
						// jylx maps Trdype codes to numbers: GJ 1, XS 2, TC 4, TR 5, BS 7, BY 9,
						// and PD 11 or 12 by the sign of the quantity. A Trdype outside this list
						// leaves jylx empty, but the element is still appended.
						XmlElement xmlElement3 = doc.CreateElement("jylx");
						if (lstJXC_Trd_StkAdjustByIO[j].Trdype == "GJ")
						{
							xmlElement3.InnerText = "1";
						}
						else if (lstJXC_Trd_StkAdjustByIO[j].Trdype == "TC")
						{
							xmlElement3.InnerText = "4";
						}
						else if (lstJXC_Trd_StkAdjustByIO[j].Trdype == "XS")
						{
							xmlElement3.InnerText = "2";
						}
						else if (lstJXC_Trd_StkAdjustByIO[j].Trdype == "TR")
						{
							xmlElement3.InnerText = "5";
						}
						else if (lstJXC_Trd_StkAdjustByIO[j].Trdype == "BS")
						{
							xmlElement3.InnerText = "7";
						}
						else if (lstJXC_Trd_StkAdjustByIO[j].Trdype == "BY")
						{
							xmlElement3.InnerText = "9";
						}
						else if (lstJXC_Trd_StkAdjustByIO[j].Trdype == "PD")
						{
							// For PD, the sign of AllStcAdjQty picks the code: a positive quantity
							// such as 4 gives "11" and a negative one such as -4 gives "12". Zero
							// never reaches this point, because the enclosing block requires a
							// non-zero quantity.
							if (lstJXC_Trd_StkAdjustByIO[j].AllStcAdjQty > 0)
							{
								xmlElement3.InnerText = "11";
							}
							else
							{
								xmlElement3.InnerText = "12";
							}
						}
						xmlElement.AppendChild(xmlElement3);
						XmlElement xmlElement4 = doc.CreateElement("qdbh");
						// TrdListID is written as-is, while TrdMainID on the next element passes
						// through CommonHandle.GetTirmStr, as most string fields here do.
						xmlElement4.InnerText = lstJXC_Trd_StkAdjustByIO[j].TrdListID;
						xmlElement.AppendChild(xmlElement4);
						XmlElement xmlElement5 = doc.CreateElement("zdjh");
						xmlElement5.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].TrdMainID);
						xmlElement.AppendChild(xmlElement5);
						// Several elements are always written with empty text, and wlqyid with the
						// fixed "-1", so every detail carries these elements whatever the record
						// holds.
						XmlElement xmlElement6 = doc.CreateElement("syjydjh");
						xmlElement6.InnerText = "";
						xmlElement.AppendChild(xmlElement6);
						XmlElement xmlElement7 = doc.CreateElement("jysm");
						xmlElement7.InnerText = "";
						xmlElement.AppendChild(xmlElement7);
						XmlElement xmlElement8 = doc.CreateElement("jyrq");
						xmlElement8.InnerText = lstJXC_Trd_StkAdjustByIO[j].AdjTime.ToString("yyyy-MM-dd HH:mm:ss");
						xmlElement.AppendChild(xmlElement8);
						XmlElement xmlElement9 = doc.CreateElement("wlqyid");
						xmlElement9.InnerText = "-1";
						xmlElement.AppendChild(xmlElement9);
						XmlElement xmlElement10 = doc.CreateElement("grzjlxbm");
						xmlElement10.InnerText = "";
						xmlElement.AppendChild(xmlElement10);
						XmlElement xmlElement11 = doc.CreateElement("wlqymc");
						xmlElement11.InnerText = "";
						xmlElement.AppendChild(xmlElement11);
						XmlElement xmlElement12 = doc.CreateElement("wlqydqbm");
						xmlElement12.InnerText = "";
						xmlElement.AppendChild(xmlElement12);
						XmlElement xmlElement13 = doc.CreateElement("wlqydqmc");
						xmlElement13.InnerText = "";
						xmlElement.AppendChild(xmlElement13);
						XmlElement xmlElement14 = doc.CreateElement("wlqylx");
						xmlElement14.InnerText = "";
						xmlElement.AppendChild(xmlElement14);
						XmlElement xmlElement15 = doc.CreateElement("qyid");
						// qyid comes from the class-level CoID, not from the record, so every
						// detail built in one call carries the same value.
						xmlElement15.InnerText = CommonHandle.GetTirmStr(CoID);
						xmlElement.AppendChild(xmlElement15);
						XmlElement xmlElement16 = doc.CreateElement("sccj");
						xmlElement16.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].Factory);
						xmlElement.AppendChild(xmlElement16);
						// The GoodType groups below overlap. Type 0 gets the yptym group and the
						// non-1 group. Type 1 gets only the qxmc group. Types 2 and 3 get the
						// non-1 group and the zxdw group, then the cplb group for 2 or the sqr
						// group for 3. Any other GoodType gets only the non-1 group.
						if (lstJXC_Trd_StkAdjustByIO[j].GoodType == 0)
						{
							XmlElement xmlElement17 = doc.CreateElement("yptym");
							// For GoodType 0, GoodName fills both yptym and spmc.
							xmlElement17.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].GoodName);
							xmlElement.AppendChild(xmlElement17);
							XmlElement xmlElement18 = doc.CreateElement("spmc");
							xmlElement18.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].GoodName);
							xmlElement.AppendChild(xmlElement18);
							XmlElement xmlElement19 = doc.CreateElement("spid");
							xmlElement19.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].GoodStdCode);
							xmlElement.AppendChild(xmlElement19);
							XmlElement xmlElement20 = doc.CreateElement("qyspid");
							xmlElement20.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].GoodCode);
							xmlElement.AppendChild(xmlElement20);
							XmlElement xmlElement21 = doc.CreateElement("sfcl");
							// sfcl is fixed at "0" whatever the record holds, while clbl below
							// still carries RetailRate.
							xmlElement21.InnerText = "0";
							xmlElement.AppendChild(xmlElement21);
							XmlElement xmlElement22 = doc.CreateElement("clbl");
							xmlElement22.InnerText = lstJXC_Trd_StkAdjustByIO[j].RetailRate.ToString();
							xmlElement.AppendChild(xmlElement22);
							XmlElement xmlElement23 = doc.CreateElement("gg");
							xmlElement23.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].Style);
							xmlElement.AppendChild(xmlElement23);
							XmlElement xmlElement24 = doc.CreateElement("jgm");
							xmlElement24.InnerText = "";
							xmlElement.AppendChild(xmlElement24);
							XmlElement xmlElement25 = doc.CreateElement("jgmgsid");
							xmlElement25.InnerText = "";
							xmlElement.AppendChild(xmlElement25);
						}
						if (lstJXC_Trd_StkAdjustByIO[j].GoodType == 1)
						{
							XmlElement xmlElement26 = doc.CreateElement("qxmc");
							xmlElement26.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].GoodName);
							xmlElement.AppendChild(xmlElement26);
							XmlElement xmlElement27 = doc.CreateElement("ggxh");
							xmlElement27.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].Style);
							xmlElement.AppendChild(xmlElement27);
							XmlElement xmlElement28 = doc.CreateElement("zczh");
							// RegNo appears only in this GoodType 1 group; no other type writes
							// it.
							xmlElement28.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].RegNo);
							xmlElement.AppendChild(xmlElement28);
							XmlElement xmlElement29 = doc.CreateElement("scg");
							xmlElement29.InnerText = "";
							xmlElement.AppendChild(xmlElement29);
							XmlElement xmlElement30 = doc.CreateElement("flmc");
							xmlElement30.InnerText = "";
							xmlElement.AppendChild(xmlElement30);
							XmlElement xmlElement31 = doc.CreateElement("gllb");
							// gllb gets a literal label for DrugType 1, 2 or 3. Any other DrugType
							// leaves it empty, though the element is still appended.
							if (lstJXC_Trd_StkAdjustByIO[j].DrugType == 1)
							{
								xmlElement31.InnerText = "一类";
							}
							else if (lstJXC_Trd_StkAdjustByIO[j].DrugType == 2)
							{
								xmlElement31.InnerText = "二类";
							}
							else if (lstJXC_Trd_StkAdjustByIO[j].DrugType == 3)
							{
								xmlElement31.InnerText = "三类";
							}
							xmlElement.AppendChild(xmlElement31);
							XmlElement xmlElement32 = doc.CreateElement("jldw");
							xmlElement32.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].Unit);
							xmlElement.AppendChild(xmlElement32);
						}
						// This test is != 1 rather than == 0, so GoodType 2, GoodType 3 and any
						// unlisted value also receive pzwh, jx, bzdw and bzgg.
						if (lstJXC_Trd_StkAdjustByIO[j].GoodType != 1)
						{
							XmlElement xmlElement33 = doc.CreateElement("pzwh");
							xmlElement33.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].ApvNo);
							xmlElement.AppendChild(xmlElement33);
							XmlElement xmlElement34 = doc.CreateElement("jx");
							xmlElement34.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].DoesType);
							xmlElement.AppendChild(xmlElement34);
							XmlElement xmlElement35 = doc.CreateElement("bzdw");
							// In this whole-unit block bzdw uses Unit, while bzgg carries
							// ConvertRate; the retail block keeps ConvertRate but switches the
							// unit.
							xmlElement35.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].Unit);
							xmlElement.AppendChild(xmlElement35);
							XmlElement xmlElement36 = doc.CreateElement("bzgg");
							xmlElement36.InnerText = lstJXC_Trd_StkAdjustByIO[j].ConvertRate.ToString();
							xmlElement.AppendChild(xmlElement36);
						}
						// dj, tm and ph are written for every GoodType. They come after the type 0
						// and type 1 groups and before the type 2 and type 3 groups, so the child
						// order differs by type.
						XmlElement xmlElement37 = doc.CreateElement("dj");
						xmlElement37.InnerText = lstJXC_Trd_StkAdjustByIO[j].SalePrice.ToString();
						xmlElement.AppendChild(xmlElement37);
						XmlElement xmlElement38 = doc.CreateElement("tm");
						xmlElement38.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].GoodBarCode);
						xmlElement.AppendChild(xmlElement38);
						XmlElement xmlElement39 = doc.CreateElement("ph");
						xmlElement39.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].BatchNo);
						xmlElement.AppendChild(xmlElement39);
						// zxdw repeats the unit chosen for this block: Unit here and RetailUnit in
						// the retail block.
						if (lstJXC_Trd_StkAdjustByIO[j].GoodType == 2 || lstJXC_Trd_StkAdjustByIO[j].GoodType == 3)
						{
							XmlElement xmlElement40 = doc.CreateElement("zxdw");
							xmlElement40.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].Unit);
							xmlElement.AppendChild(xmlElement40);
							XmlElement xmlElement41 = doc.CreateElement("spm");
							xmlElement41.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].GoodName);
							xmlElement.AppendChild(xmlElement41);
							XmlElement xmlElement42 = doc.CreateElement("cpzwm");
							xmlElement42.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].ProductName);
							xmlElement.AppendChild(xmlElement42);
							XmlElement xmlElement43 = doc.CreateElement("cpywm");
							xmlElement43.InnerText = "";
							xmlElement.AppendChild(xmlElement43);
							XmlElement xmlElement44 = doc.CreateElement("cpfl");
							xmlElement44.InnerText = "";
							xmlElement.AppendChild(xmlElement44);
							XmlElement xmlElement45 = doc.CreateElement("scqyzwm");
							xmlElement45.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].Factory);
							xmlElement.AppendChild(xmlElement45);
							XmlElement xmlElement46 = doc.CreateElement("cpgg");
							xmlElement46.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].Style);
							xmlElement.AppendChild(xmlElement46);
						}
						if (lstJXC_Trd_StkAdjustByIO[j].GoodType == 3)
						{
							XmlElement xmlElement47 = doc.CreateElement("sqrzwmc");
							xmlElement47.InnerText = "";
							xmlElement.AppendChild(xmlElement47);
							XmlElement xmlElement48 = doc.CreateElement("sqrywmc");
							xmlElement48.InnerText = "";
							xmlElement.AppendChild(xmlElement48);
							XmlElement xmlElement49 = doc.CreateElement("sqrdz");
							xmlElement49.InnerText = "";
							xmlElement.AppendChild(xmlElement49);
							XmlElement xmlElement50 = doc.CreateElement("cpjx");
							// For GoodType 3, DoesType fills both jx, from the non-1 group, and
							// cpjx.
							xmlElement50.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].DoesType);
							xmlElement.AppendChild(xmlElement50);
						}
						if (lstJXC_Trd_StkAdjustByIO[j].GoodType == 2)
						{
							XmlElement xmlElement51 = doc.CreateElement("cplb");
							xmlElement51.InnerText = "";
							xmlElement.AppendChild(xmlElement51);
							XmlElement xmlElement52 = doc.CreateElement("wsxkzh");
							xmlElement52.InnerText = "";
							xmlElement.AppendChild(xmlElement52);
						}
						XmlElement xmlElement53 = doc.CreateElement("yxqz");
						// yxqz keeps only the year and month of UsefulDate; the day and the time
						// of day are dropped.
						xmlElement53.InnerText = lstJXC_Trd_StkAdjustByIO[j].UsefulDate.ToString("yyyy-MM");
						xmlElement.AppendChild(xmlElement53);
						XmlElement xmlElement54 = doc.CreateElement("jysl");
						// jysl carries the signed quantity of this block, so a negative stock
						// adjustment is written with its minus sign.
						xmlElement54.InnerText = lstJXC_Trd_StkAdjustByIO[j].AllStcAdjQty.ToString();
						xmlElement.AppendChild(xmlElement54);
						XmlElement xmlElement55 = doc.CreateElement("jyje");
						xmlElement55.InnerText = "";
						xmlElement.AppendChild(xmlElement55);
					}
					// The retail block has the same element layout and order as the block above,
					// but is driven by RetailStcAdjQty and uses RetailUnit for bzdw and zxdw. It
					// is tested independently, so a record with both quantities non-zero produces
					// two consecutive detail elements with the same qdbh and zdjh.
					if (lstJXC_Trd_StkAdjustByIO[j].RetailStcAdjQty != 0)
					{
						XmlElement xmlElement56 = doc.CreateElement("detail");
						XmlAttribute xmlAttribute2 = doc.CreateAttribute("pzlx");
						xmlAttribute2.Value = lstJXC_Trd_StkAdjustByIO[j].GoodType.ToString();
						xmlElement56.Attributes.Append(xmlAttribute2);
						Root.AppendChild(xmlElement56);
						XmlElement xmlElement57 = doc.CreateElement("cllx");
						if (lstJXC_Trd_StkAdjustByIO[j].Trdype == "PD")
						{
							xmlElement57.InnerText = "1";
						}
						else
						{
							xmlElement57.InnerText = "3";
						}
						xmlElement56.AppendChild(xmlElement57);
						XmlElement xmlElement58 = doc.CreateElement("jylx");
						if (lstJXC_Trd_StkAdjustByIO[j].Trdype == "GJ")
						{
							xmlElement58.InnerText = "1";
						}
						else if (lstJXC_Trd_StkAdjustByIO[j].Trdype == "TC")
						{
							xmlElement58.InnerText = "4";
						}
						else if (lstJXC_Trd_StkAdjustByIO[j].Trdype == "XS")
						{
							xmlElement58.InnerText = "2";
						}
						else if (lstJXC_Trd_StkAdjustByIO[j].Trdype == "TR")
						{
							xmlElement58.InnerText = "5";
						}
						else if (lstJXC_Trd_StkAdjustByIO[j].Trdype == "BS")
						{
							xmlElement58.InnerText = "7";
						}
						else if (lstJXC_Trd_StkAdjustByIO[j].Trdype == "BY")
						{
							xmlElement58.InnerText = "9";
						}
						else if (lstJXC_Trd_StkAdjustByIO[j].Trdype == "PD")
						{
							// The PD sign test here reads RetailStcAdjQty. A positive value gives
							// "11". Zero or negative gives "12".
							if (lstJXC_Trd_StkAdjustByIO[j].RetailStcAdjQty > 0)
							{
								xmlElement58.InnerText = "11";
							}
							else
							{
								xmlElement58.InnerText = "12";
							}
						}
						xmlElement56.AppendChild(xmlElement58);
						XmlElement xmlElement59 = doc.CreateElement("qdbh");
						xmlElement59.InnerText = lstJXC_Trd_StkAdjustByIO[j].TrdListID;
						xmlElement56.AppendChild(xmlElement59);
						XmlElement xmlElement60 = doc.CreateElement("zdjh");
						xmlElement60.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].TrdMainID);
						xmlElement56.AppendChild(xmlElement60);
						XmlElement xmlElement61 = doc.CreateElement("syjydjh");
						xmlElement61.InnerText = "";
						xmlElement56.AppendChild(xmlElement61);
						XmlElement xmlElement62 = doc.CreateElement("jysm");
						xmlElement62.InnerText = "";
						xmlElement56.AppendChild(xmlElement62);
						XmlElement xmlElement63 = doc.CreateElement("jyrq");
						xmlElement63.InnerText = lstJXC_Trd_StkAdjustByIO[j].AdjTime.ToString("yyyy-MM-dd HH:mm:ss");
						xmlElement56.AppendChild(xmlElement63);
						XmlElement xmlElement64 = doc.CreateElement("wlqyid");
						xmlElement64.InnerText = "-1";
						xmlElement56.AppendChild(xmlElement64);
						XmlElement xmlElement65 = doc.CreateElement("grzjlxbm");
						xmlElement65.InnerText = "";
						xmlElement56.AppendChild(xmlElement65);
						XmlElement xmlElement66 = doc.CreateElement("wlqymc");
						xmlElement66.InnerText = "";
						xmlElement56.AppendChild(xmlElement66);
						XmlElement xmlElement67 = doc.CreateElement("wlqydqbm");
						xmlElement67.InnerText = "";
						xmlElement56.AppendChild(xmlElement67);
						XmlElement xmlElement68 = doc.CreateElement("wlqydqmc");
						xmlElement68.InnerText = "";
						xmlElement56.AppendChild(xmlElement68);
						XmlElement xmlElement69 = doc.CreateElement("wlqylx");
						xmlElement69.InnerText = "";
						xmlElement56.AppendChild(xmlElement69);
						XmlElement xmlElement70 = doc.CreateElement("qyid");
						// CoID is shared with the whole-unit block, so both details from one
						// record carry the same qyid.
						xmlElement70.InnerText = CommonHandle.GetTirmStr(CoID);
						xmlElement56.AppendChild(xmlElement70);
						XmlElement xmlElement71 = doc.CreateElement("sccj");
						xmlElement71.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].Factory);
						xmlElement56.AppendChild(xmlElement71);
						if (lstJXC_Trd_StkAdjustByIO[j].GoodType == 0)
						{
							XmlElement xmlElement72 = doc.CreateElement("yptym");
							xmlElement72.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].GoodName);
							xmlElement56.AppendChild(xmlElement72);
							XmlElement xmlElement73 = doc.CreateElement("spmc");
							xmlElement73.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].GoodName);
							xmlElement56.AppendChild(xmlElement73);
							XmlElement xmlElement74 = doc.CreateElement("spid");
							xmlElement74.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].GoodStdCode);
							xmlElement56.AppendChild(xmlElement74);
							XmlElement xmlElement75 = doc.CreateElement("qyspid");
							xmlElement75.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].GoodCode);
							xmlElement56.AppendChild(xmlElement75);
							XmlElement xmlElement76 = doc.CreateElement("sfcl");
							xmlElement76.InnerText = "0";
							xmlElement56.AppendChild(xmlElement76);
							XmlElement xmlElement77 = doc.CreateElement("clbl");
							xmlElement77.InnerText = lstJXC_Trd_StkAdjustByIO[j].RetailRate.ToString();
							xmlElement56.AppendChild(xmlElement77);
							XmlElement xmlElement78 = doc.CreateElement("gg");
							xmlElement78.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].Style);
							xmlElement56.AppendChild(xmlElement78);
							XmlElement xmlElement79 = doc.CreateElement("jgm");
							xmlElement79.InnerText = "";
							xmlElement56.AppendChild(xmlElement79);
							XmlElement xmlElement80 = doc.CreateElement("jgmgsid");
							xmlElement80.InnerText = "";
							xmlElement56.AppendChild(xmlElement80);
						}
						if (lstJXC_Trd_StkAdjustByIO[j].GoodType == 1)
						{
							XmlElement xmlElement81 = doc.CreateElement("qxmc");
							xmlElement81.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].GoodName);
							xmlElement56.AppendChild(xmlElement81);
							XmlElement xmlElement82 = doc.CreateElement("ggxh");
							xmlElement82.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].Style);
							xmlElement56.AppendChild(xmlElement82);
							XmlElement xmlElement83 = doc.CreateElement("zczh");
							xmlElement83.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].RegNo);
							xmlElement56.AppendChild(xmlElement83);
							XmlElement xmlElement84 = doc.CreateElement("scg");
							xmlElement84.InnerText = "";
							xmlElement56.AppendChild(xmlElement84);
							XmlElement xmlElement85 = doc.CreateElement("flmc");
							xmlElement85.InnerText = "";
							xmlElement56.AppendChild(xmlElement85);
							XmlElement xmlElement86 = doc.CreateElement("gllb");
							if (lstJXC_Trd_StkAdjustByIO[j].DrugType == 1)
							{
								xmlElement86.InnerText = "一类";
							}
							else if (lstJXC_Trd_StkAdjustByIO[j].DrugType == 2)
							{
								xmlElement86.InnerText = "二类";
							}
							else if (lstJXC_Trd_StkAdjustByIO[j].DrugType == 3)
							{
								xmlElement86.InnerText = "三类";
							}
							xmlElement56.AppendChild(xmlElement86);
							XmlElement xmlElement87 = doc.CreateElement("jldw");
							xmlElement87.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].Unit);
							xmlElement56.AppendChild(xmlElement87);
						}
						if (lstJXC_Trd_StkAdjustByIO[j].GoodType != 1)
						{
							XmlElement xmlElement88 = doc.CreateElement("pzwh");
							xmlElement88.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].ApvNo);
							xmlElement56.AppendChild(xmlElement88);
							XmlElement xmlElement89 = doc.CreateElement("jx");
							xmlElement89.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].DoesType);
							xmlElement56.AppendChild(xmlElement89);
							XmlElement xmlElement90 = doc.CreateElement("bzdw");
							// Unlike the first block, bzdw here comes from RetailUnit. bzgg stays
							// ConvertRate, so both details from one record report the same
							// ConvertRate.
							xmlElement90.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].RetailUnit);
							xmlElement56.AppendChild(xmlElement90);
							XmlElement xmlElement91 = doc.CreateElement("bzgg");
							xmlElement91.InnerText = lstJXC_Trd_StkAdjustByIO[j].ConvertRate.ToString();
							xmlElement56.AppendChild(xmlElement91);
						}
						XmlElement xmlElement92 = doc.CreateElement("dj");
						xmlElement92.InnerText = lstJXC_Trd_StkAdjustByIO[j].SalePrice.ToString();
						xmlElement56.AppendChild(xmlElement92);
						XmlElement xmlElement93 = doc.CreateElement("tm");
						xmlElement93.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].GoodBarCode);
						xmlElement56.AppendChild(xmlElement93);
						XmlElement xmlElement94 = doc.CreateElement("ph");
						xmlElement94.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].BatchNo);
						xmlElement56.AppendChild(xmlElement94);
						if (lstJXC_Trd_StkAdjustByIO[j].GoodType == 2 || lstJXC_Trd_StkAdjustByIO[j].GoodType == 3)
						{
							XmlElement xmlElement95 = doc.CreateElement("zxdw");
							// zxdw also switches to RetailUnit in this block, matching bzdw above.
							xmlElement95.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].RetailUnit);
							xmlElement56.AppendChild(xmlElement95);
							XmlElement xmlElement96 = doc.CreateElement("spm");
							xmlElement96.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].GoodName);
							xmlElement56.AppendChild(xmlElement96);
							XmlElement xmlElement97 = doc.CreateElement("cpzwm");
							xmlElement97.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].ProductName);
							xmlElement56.AppendChild(xmlElement97);
							XmlElement xmlElement98 = doc.CreateElement("cpywm");
							xmlElement98.InnerText = "";
							xmlElement56.AppendChild(xmlElement98);
							XmlElement xmlElement99 = doc.CreateElement("cpfl");
							xmlElement99.InnerText = "";
							xmlElement56.AppendChild(xmlElement99);
							XmlElement xmlElement100 = doc.CreateElement("scqyzwm");
							xmlElement100.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].Factory);
							xmlElement56.AppendChild(xmlElement100);
							XmlElement xmlElement101 = doc.CreateElement("cpgg");
							xmlElement101.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].Style);
							xmlElement56.AppendChild(xmlElement101);
						}
						if (lstJXC_Trd_StkAdjustByIO[j].GoodType == 3)
						{
							XmlElement xmlElement102 = doc.CreateElement("sqrzwmc");
							xmlElement102.InnerText = "";
							xmlElement56.AppendChild(xmlElement102);
							XmlElement xmlElement103 = doc.CreateElement("sqrywmc");
							xmlElement103.InnerText = "";
							xmlElement56.AppendChild(xmlElement103);
							XmlElement xmlElement104 = doc.CreateElement("sqrdz");
							xmlElement104.InnerText = "";
							xmlElement56.AppendChild(xmlElement104);
							XmlElement xmlElement105 = doc.CreateElement("cpjx");
							xmlElement105.InnerText = CommonHandle.GetTirmStr(lstJXC_Trd_StkAdjustByIO[j].DoesType);
							xmlElement56.AppendChild(xmlElement105);
						}
						if (lstJXC_Trd_StkAdjustByIO[j].GoodType == 2)
						{
							XmlElement xmlElement106 = doc.CreateElement("cplb");
							xmlElement106.InnerText = "";
							xmlElement56.AppendChild(xmlElement106);
							XmlElement xmlElement107 = doc.CreateElement("wsxkzh");
							xmlElement107.InnerText = "";
							xmlElement56.AppendChild(xmlElement107);
						}
						XmlElement xmlElement108 = doc.CreateElement("yxqz");
						xmlElement108.InnerText = lstJXC_Trd_StkAdjustByIO[j].UsefulDate.ToString("yyyy-MM");
						xmlElement56.AppendChild(xmlElement108);
						XmlElement xmlElement109 = doc.CreateElement("jysl");
						// jysl carries RetailStcAdjQty, the quantity whose non-zero value admitted
						// this block.
						xmlElement109.InnerText = lstJXC_Trd_StkAdjustByIO[j].RetailStcAdjQty.ToString();
						xmlElement56.AppendChild(xmlElement109);
						XmlElement xmlElement110 = doc.CreateElement("jyje");
						xmlElement110.InnerText = "";
						xmlElement56.AppendChild(xmlElement110);
					}
					// Counted once per record, after both blocks, whether zero, one or two details
					// were appended for it.
					num++;
				}
			}
			// num is compared with the list size to choose the summary. With 5 records and num at
			// 5, the success branch runs.
			if (num == lstJXC_Trd_StkAdjustByIO.Count)
			{
				// Both running totals grow by the record count, not by the number of detail
				// elements, so a record that yielded two or zero details still adds one.
				buildFileDataCount += num;
				BuildTypeCount += num;
				// deleteName selects the label: for "盘点" the label becomes "新增", otherwise the
				// initial "删除" is kept. The messages are otherwise identical.
				if (deleteName != "盘点")
				{
					// The summary is appended to strReturnInfo, which keeps its earlier text,
					// whereas UploadFileContent is replaced outright on the next line.
					readFileReturnValue.strReturnInfo = readFileReturnValue.strReturnInfo + "成功读出" + num + "条" + deleteName + "子单(" + text + ")信息\r\n";
					// The format places text first, then deleteName, then a colon and the count.
					// With num 5 and text "删除", the result is "删除" followed by deleteName and
					// ":5条".
					readFileReturnValue.UploadFileContent = string.Format("{1}{2}:{0}条", num, text, deleteName);
					// The same summary, without the CRLF, is also written through
					// ErrorHandler.LogErrorBy.
					ErrorHandler.LogErrorBy("成功读出" + num + "条" + deleteName + "子单(" + text + ")信息");
				}
				else
				{
					text = "新增";
					readFileReturnValue.strReturnInfo = readFileReturnValue.strReturnInfo + "成功读出" + num + "条" + deleteName + "子单(" + text + ")信息\r\n";
					readFileReturnValue.UploadFileContent = string.Format("{1}{2}:{0}条", num, text, deleteName);
					ErrorHandler.LogErrorBy("成功读出" + num + "条" + deleteName + "子单(" + text + ")信息");
				}
			}
			else
			{
				// The error summary reports num as read and Count minus num as failed; for
				// example, 3 of 5 gives 3 and 2. UploadFileContent is left unchanged on this path.
				if (deleteName != "盘点")
				{
					readFileReturnValue.strReturnInfo = readFileReturnValue.strReturnInfo + "读取" + deleteName + "子单(" + text + ")信息时出现错误，成功读取" + num + "条，失败" + (lstJXC_Trd_StkAdjustByIO.Count - num) + "条\r\n";
					ErrorHandler.LogErrorBy("读取" + deleteName + "子单(" + text + ")信息时出现错误，成功读取" + num + "条，失败" + (lstJXC_Trd_StkAdjustByIO.Count - num) + "条");
				}
				else
				{
					// The failure path applies the same label switch as the success path before
					// composing its message.
					text = "新增";
					readFileReturnValue.strReturnInfo = readFileReturnValue.strReturnInfo + "读取" + deleteName + "子单(" + text + ")信息时出现错误，成功读取" + num + "条，失败" + (lstJXC_Trd_StkAdjustByIO.Count - num) + "条\r\n";
					ErrorHandler.LogErrorBy("读取" + deleteName + "子单(" + text + ")信息时出现错误，成功读取" + num + "条，失败" + (lstJXC_Trd_StkAdjustByIO.Count - num) + "条");
				}
				// isSuccess is only ever set to false, here. The success path leaves whatever
				// value the caller passed in.
				readFileReturnValue.isSuccess = false;
			}
			// Returns the same instance that was passed in, after changing it in place.
			return readFileReturnValue;
		}
	}
}
