/*
 * Builds XML report files for receiving, sales and inventory records from a dialog with a date
 * range and three check boxes. On load the range is set around the time from CommonService.GetNow.
 * When the user generates, each checked category is queried through SDDataReportService and handed
 * to its own Create*File method, which writes one XML document into a report folder under the
 * application startup directory. All three writers use one layout: a declaration, a root with
 * startDate and endDate attributes, one named table element, and one record of field elements per
 * DataRow. Inventory ignores the selected range and is stamped with the current time instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml;

using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl;

namespace Evsatra.Frm.StatisticQuery.SDDataReport
{
    public partial class frmSDDataReport : frmEdit
    {
        /// <summary>
        /// A single service instance is created with the form and shared by all three queries in
        /// btnSure_Click.
        /// </summary>
        private SDDataReportService service = new SDDataReportService();

        public frmSDDataReport()
        {
            InitializeComponent();
        }

        private void frmSDDataReport_Load(object sender, EventArgs e)
        {
            try
            {
                CommonService commonService = new CommonService();
                DateTime Now = commonService.GetNow();
                StyleSet.SetfrmEdit(this);
                // The default range runs from 21 days before to 7 days after the current time. For
                // example, a time of 10 March gives 17 February to 17 March.
                tsTrdTime.StartDate = Now.AddDays(-21);
                tsTrdTime.EndDate = Now.AddDays(7);
            }
            catch (Exception ex)
            {
                // A failure here is logged and the form stays open with the designer's default
                // range.
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体加载失败！", ex, true);
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            CommonService commonService = new CommonService();
            // Taken before the try block, so a failure here is not caught by the handler below. It
            // supplies the inventory file's dates only.
            DateTime Now = commonService.GetNow();
            try
            {
                // At least one category must be checked. Otherwise the user is told and nothing is
                // queried or written.
                if (!cbBuyIn.Checked && !cbSale.Checked && !cbStock.Checked)
                {
                    CommonUtil.ShowInformation("请选择要生成上报文件的单据类别！");
                    return;
                }
                DateTime StartDate = tsTrdTime.StartDate;
                DateTime EndDate = tsTrdTime.EndDate;
                // The categories run in order: receiving, sales, inventory. If a later one throws,
                // files already written by earlier ones stay on disk, and neither the success
                // message nor DialogResult is reached.
                if (cbBuyIn.Checked)
                {
                    DataSet dsBuyList = service.GetBuyList(StartDate, EndDate);
                    //根据查询到的入库单据生成XML文件
                    CreateBuyFile(dsBuyList, StartDate, EndDate);
                }
                if (cbSale.Checked)
                {
                    DataSet dsSaleList = service.GetSaleList(StartDate, EndDate);
                    //根据查询到的销售单据生成XML文件
                    CreateSaleFile(dsSaleList, StartDate, EndDate);
                }
                if (cbStock.Checked)
                {
                    // Inventory is fetched without the date range. Its root dates are both the
                    // current time, so startDate and endDate in that file are the same day.
                    DataSet dsStockList = service.GetStockList();
                    //根据查询到的库存信息生成XML文件
                    CreateStockFile(dsStockList, Now, Now);
                }
                CommonUtil.ShowInformation("上报文件生成成功！");
                // When the form is shown as a dialog, setting DialogResult closes it and returns
                // OK to the caller.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Catches anything thrown by the queries or the writers, including malformed
                // markup rejected by InnerXml and failed date conversions. The error is logged and
                // the dialog stays open.
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据上传异常！", ex, true);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        //根据进货数据生成XML文件
        public void CreateBuyFile(System.Data.DataSet buyList,DateTime startDate,DateTime endDate)
        {
            //在程序的当前目录下创建上报文件夹
            string path = System.Windows.Forms.Application.StartupPath + @"\上报文件";
            // Directory.CreateDirectory returns without change when the folder already exists, so
            // reaching it with the folder present leaves earlier report files in place.
            if (!File.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            //创建XML文档
            XmlDocument doc = new XmlDocument();
            //加入XML的声明段落
            XmlDeclaration xmldecl;
            xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", null);
            // PrependChild places the declaration before the root element, which is appended to
            // the document only at the end.
            doc.PrependChild(xmldecl);
            //加入一个根元素
            XmlElement xmlelem = doc.CreateElement("", "root", "");
            // The root dates keep only the day. The time part of the range is dropped here but is
            // kept in the file name.
            XmlAttribute xmlattr1 = doc.CreateAttribute("startDate");
            xmlattr1.Value = startDate.ToString("yyyy-MM-dd"); 
            XmlAttribute xmlattr2 = doc.CreateAttribute("endDate");
            xmlattr2.Value = endDate.ToString("yyyy-MM-dd"); 
            xmlelem.Attributes.Append(xmlattr1);
            xmlelem.Attributes.Append(xmlattr2);
            XmlElement xmlelem2 = doc.CreateElement("", "table", "");
            XmlAttribute xmlattr = doc.CreateAttribute("name");
            xmlattr.Value = "dynmmon_stock";
            xmlelem2.Attributes.Append(xmlattr);
            // Only the first table of the DataSet is read. An empty table still produces a file
            // with an empty table element.
            foreach (DataRow dr in buyList.Tables[0].Rows)
            {
                XmlElement xmlelem3 = doc.CreateElement("", "record", "");
                // Each += makes InnerXml parse the whole accumulated string again, so every
                // fragment must be well formed. Otherwise an XmlException ends the run.
                xmlelem3.InnerXml += "<field name=\"stockbillno\" type=\"string\">" + CommonUtil.EncodeString(dr["InStkNo"].ToString()) + "</field>";
                xmlelem3.InnerXml += "<field name=\"drugname\" type=\"string\">" + CommonUtil.EncodeString(dr["DrugName"].ToString()) + "</field>";
                // The literal prefix text is removed wherever it occurs in the approval number
                // before encoding.
                xmlelem3.InnerXml += "<field name=\"apprno\" type=\"string\">" + CommonUtil.EncodeString(dr["ApvNo"].ToString().Replace("国药准字", "")) + "</field>";
                xmlelem3.InnerXml += "<field name=\"batchno\" type=\"string\">" + CommonUtil.EncodeString(dr["BatchNo"].ToString()) + "</field>";
                // The spec field is always written empty.
                xmlelem3.InnerXml += "<field name=\"spec\" type=\"string\">" + "</field>";
                string Factory = dr["Factory"].ToString();
                // Manufacturer names are cut to their first six characters. A nine-character name
                // keeps six, and names of six or fewer pass through whole.
                if (Factory.Length > 6)
                {
                    Factory = Factory.Substring(0, 6);
                }
                else
                {
                    Factory = Factory.Substring(0, Factory.Length);
                }
                xmlelem3.InnerXml += "<field name=\"mfr\" type=\"string\">" + CommonUtil.EncodeString(Factory) + "</field>";
                // There is no null check here, so a DBNull arrival time makes Convert.ToDateTime
                // throw and aborts the whole generation.
                xmlelem3.InnerXml += "<field name=\"stockdate\" type=\"string\">" + Convert.ToDateTime(dr["GoodArrTime"]).ToString("yyyy-MM-dd") + "</field>";
                xmlelem3.InnerXml += "<field name=\"prepstyle\" type=\"string\">" + CommonUtil.EncodeString(dr["DoesType"].ToString()) + "</field>";
                xmlelem3.InnerXml += "<field name=\"prodarea\" type=\"string\">" + CommonUtil.EncodeString(dr["FactoryAddr"].ToString()) + "</field>";
                xmlelem3.InnerXml += "<field name=\"drugunit\" type=\"string\">" + CommonUtil.EncodeString(dr["Unit"].ToString()) + "</field>";
                xmlelem3.InnerXml += "<field name=\"qty\" type=\"string\">" + CommonUtil.EncodeString(dr["Quantity"].ToString()) + "</field>";
                xmlelem3.InnerXml += "<field name=\"provider\" type=\"string\">" + CommonUtil.EncodeString(dr["SupplierName"].ToString()) + "</field>";
                // DBNull converts to an empty string, so a missing expiry date falls to the else
                // branch. That branch writes a single space rather than omitting the field.
                if (dr["UsefulDate"] != null && !string.IsNullOrEmpty(dr["UsefulDate"].ToString()))
                {
                    xmlelem3.InnerXml += "<field name=\"validity\" type=\"string\">" + Convert.ToDateTime(dr["UsefulDate"]).ToString("yyyy-MM-dd") + "</field>";
                }
                else
                {
                    xmlelem3.InnerXml += "<field name=\"validity\" type=\"string\">" + " " + "</field>";
                }
                // Records keep the row order of the query result.
                xmlelem2.AppendChild(xmlelem3);
            }
            xmlelem.AppendChild(xmlelem2);
            // The file name uses the start date down to the second. A second run with the same
            // start date overwrites the earlier file through doc.Save.
            doc.AppendChild(xmlelem);
            //创建的文件的路径和文件名
            doc.Save(path + @"\进货数据_"+startDate.ToString("yyyyMMddHHmmss")+".xml");
        }

        //根据销售数据生成XML文件
        public void CreateSaleFile(System.Data.DataSet saleList, DateTime startDate, DateTime endDate)
        {
            //在程序的当前目录下创建上报文件夹
            string path = System.Windows.Forms.Application.StartupPath + @"\上报文件";
            if (!File.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            //创建XML文档
            XmlDocument doc = new XmlDocument();
            //加入XML的声明段落
            XmlDeclaration xmldecl;
            xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", null);
            doc.PrependChild(xmldecl);
            //加入一个根元素
            XmlElement xmlelem = doc.CreateElement("", "root", "");
            XmlAttribute xmlattr1 = doc.CreateAttribute("startDate");
            xmlattr1.Value = startDate.ToString("yyyy-MM-dd");
            XmlAttribute xmlattr2 = doc.CreateAttribute("endDate");
            xmlattr2.Value = endDate.ToString("yyyy-MM-dd");
            xmlelem.Attributes.Append(xmlattr1);
            xmlelem.Attributes.Append(xmlattr2);
            XmlElement xmlelem2 = doc.CreateElement("", "table", "");
            XmlAttribute xmlattr = doc.CreateAttribute("name");
            // This has the same layout as the receiving file, but the table name, bill number
            // source, sales date and purchaser field differ.
            xmlattr.Value = "dynmmon_sales";
            xmlelem2.Attributes.Append(xmlattr);
            foreach (DataRow dr in saleList.Tables[0].Rows)
            {
                XmlElement xmlelem3 = doc.CreateElement("", "record", "");
                xmlelem3.InnerXml += "<field name=\"salesbillno\" type=\"string\">" + CommonUtil.EncodeString(dr["SaleNo"].ToString()) + "</field>";
                xmlelem3.InnerXml += "<field name=\"drugname\" type=\"string\">" + CommonUtil.EncodeString(dr["GoodName"].ToString()) + "</field>";
                xmlelem3.InnerXml += "<field name=\"apprno\" type=\"string\">" + CommonUtil.EncodeString(dr["ApvNo"].ToString().Replace("国药准字", "")) + "</field>";
                xmlelem3.InnerXml += "<field name=\"batchno\" type=\"string\">" + CommonUtil.EncodeString(dr["BatchNo"].ToString()) + "</field>";
                xmlelem3.InnerXml += "<field name=\"spec\" type=\"string\">" + "</field>";
                string Factory = dr["Factory"].ToString();
                if (Factory.Length > 6)
                {
                    Factory = Factory.Substring(0, 6);
                }
                else
                {
                    Factory = Factory.Substring(0, Factory.Length);
                }
                xmlelem3.InnerXml += "<field name=\"mfr\" type=\"string\">" + CommonUtil.EncodeString(Factory) + "</field>";
                // TrdTime has the same unguarded conversion as the receiving arrival time, so a
                // DBNull there stops the run.
                xmlelem3.InnerXml += "<field name=\"salesdate\" type=\"string\">" + Convert.ToDateTime(dr["TrdTime"]).ToString("yyyy-MM-dd") + "</field>";
                // Unlike the other two files, prepstyle is always written empty for sales.
                xmlelem3.InnerXml += "<field name=\"prepstyle\" type=\"string\">" + "</field>";
                xmlelem3.InnerXml += "<field name=\"prodarea\" type=\"string\">" + CommonUtil.EncodeString(dr["FactoryAddr"].ToString()) + "</field>";
                xmlelem3.InnerXml += "<field name=\"drugunit\" type=\"string\">" + CommonUtil.EncodeString(dr["Unit"].ToString()) + "</field>";
                xmlelem3.InnerXml += "<field name=\"qty\" type=\"string\">" + CommonUtil.EncodeString(dr["Quantity"].ToString()) + "</field>";
                // The purchaser value is read from the SupplierName column of the sales query.
                xmlelem3.InnerXml += "<field name=\"purchaser\" type=\"string\">" + CommonUtil.EncodeString(dr["SupplierName"].ToString()) + "</field>";
                if (dr["UsefulDate"] != null && !string.IsNullOrEmpty(dr["UsefulDate"].ToString()))
                {
                    xmlelem3.InnerXml += "<field name=\"validity\" type=\"string\">" + Convert.ToDateTime(dr["UsefulDate"]).ToString("yyyy-MM-dd") + "</field>";
                }
                else
                {
                    xmlelem3.InnerXml += "<field name=\"validity\" type=\"string\">" + " " + "</field>";
                }
                xmlelem2.AppendChild(xmlelem3);
            }
            xmlelem.AppendChild(xmlelem2);
            // Sales files use their own name prefix, so they never collide with receiving files
            // for the same start date.
            doc.AppendChild(xmlelem);
            //创建的文件的路径和文件名
            doc.Save(path + @"\销货数据_" + startDate.ToString("yyyyMMddHHmmss") + ".xml");
        }

        //根据库存数据生成XML文件
        public void CreateStockFile(System.Data.DataSet stockList, DateTime startDate, DateTime endDate)
        {
            //在程序的当前目录下创建上报文件夹
            string path = System.Windows.Forms.Application.StartupPath + @"\上报文件";
            if (!File.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            //创建XML文档
            XmlDocument doc = new XmlDocument();
            //加入XML的声明段落
            XmlDeclaration xmldecl;
            xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", null);
            doc.PrependChild(xmldecl);
            //加入一个根元素
            XmlElement xmlelem = doc.CreateElement("", "root", "");
            XmlAttribute xmlattr1 = doc.CreateAttribute("startDate");
            xmlattr1.Value = startDate.ToString("yyyy-MM-dd");
            XmlAttribute xmlattr2 = doc.CreateAttribute("endDate");
            xmlattr2.Value = endDate.ToString("yyyy-MM-dd");
            xmlelem.Attributes.Append(xmlattr1);
            xmlelem.Attributes.Append(xmlattr2);
            XmlElement xmlelem2 = doc.CreateElement("", "table", "");
            XmlAttribute xmlattr = doc.CreateAttribute("name");
            // Inventory records have no bill number or date field. Each record describes a stock
            // item with its quantity and expiry.
            xmlattr.Value = "dynmmon_storage";
            xmlelem2.Attributes.Append(xmlattr);
            foreach (DataRow dr in stockList.Tables[0].Rows)
            {
                XmlElement xmlelem3 = doc.CreateElement("", "record", "");
                xmlelem3.InnerXml += "<field name=\"drugname\" type=\"string\">" + CommonUtil.EncodeString(dr["GoodName"].ToString()) + "</field>";
                xmlelem3.InnerXml += "<field name=\"apprno\" type=\"string\">" + CommonUtil.EncodeString(dr["ApvNo"].ToString().Replace("国药准字", "")) + "</field>";
                xmlelem3.InnerXml += "<field name=\"batchno\" type=\"string\">" + CommonUtil.EncodeString(dr["BatchNo"].ToString()) + "</field>";
                xmlelem3.InnerXml += "<field name=\"spec\" type=\"string\">" + "</field>";
                string Factory = dr["Factory"].ToString();
                if (Factory.Length > 6)
                {
                    Factory = Factory.Substring(0, 6);
                }
                else
                {
                    Factory = Factory.Substring(0, Factory.Length);
                }
                xmlelem3.InnerXml += "<field name=\"mfr\" type=\"string\">" + CommonUtil.EncodeString(Factory) + "</field>";
                xmlelem3.InnerXml += "<field name=\"prepstyle\" type=\"string\">" + CommonUtil.EncodeString(dr["DoesType"].ToString()) + "</field>";
                xmlelem3.InnerXml += "<field name=\"prodarea\" type=\"string\">" + CommonUtil.EncodeString(dr["FactoryAddr"].ToString()) + "</field>";
                xmlelem3.InnerXml += "<field name=\"drugunit\" type=\"string\">" + CommonUtil.EncodeString(dr["Unit"].ToString()) + "</field>";
                // Quantity comes from StkQty rather than the Quantity column used by the other two
                // files.
                xmlelem3.InnerXml += "<field name=\"qty\" type=\"string\">" + CommonUtil.EncodeString(dr["StkQty"].ToString()) + "</field>";
                if (dr["UsefulDate"] != null && !string.IsNullOrEmpty(dr["UsefulDate"].ToString()))
                {
                    xmlelem3.InnerXml += "<field name=\"validity\" type=\"string\">" + Convert.ToDateTime(dr["UsefulDate"]).ToString("yyyy-MM-dd") + "</field>";
                }
                else
                {
                    xmlelem3.InnerXml += "<field name=\"validity\" type=\"string\">" + " " + "</field>";
                }
                xmlelem2.AppendChild(xmlelem3);
            }
            xmlelem.AppendChild(xmlelem2);
            // Unlike the other writers, the file name uses DateTime.Now rather than startDate. It
            // is stamped with the local clock even though the root dates come from
            // CommonService.GetNow.
            doc.AppendChild(xmlelem);
            //创建的文件的路径和文件名
            doc.Save(path + @"\库存数据_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xml");
        }
    }
}
