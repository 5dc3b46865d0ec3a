/*
 * Builds XML report files for the purchase, sale and original-stock records ticked on the form,
 * and saves them in a folder under the application's startup directory. On load, the date-range
 * control is set around the server's current time. The generate button walks that range one day at
 * a time, asks NJDataReportService for each day's purchase and sale rows, and passes non-empty
 * days to CreateBuyFile or CreateSaleFile. Stock is fetched once with no date and written by
 * CreateStockFile. The three writers build the same Fg_Update_Data / Fg_Update_Recno layout with a
 * GB2312 declaration; they differ only in which columns fill the fields and how the file is named.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.StatisticQuery.NJDataReport
{
    ///<summary>
    ///南京数据上报
    ///</summary>
    public partial class frmNJDataReport : frmEdit
    {
        /// <summary>
        /// One service instance serves every query the form makes. The writers read only Tables[0]
        /// of the DataSets it returns.
        /// </summary>
        NJDataReportService service = new NJDataReportService();

        public frmNJDataReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void frmNJDataReport_Load(object sender, EventArgs e)
        {
            try
            {
                //获取当前系统时间
                CommonService commonService = new CommonService();
                // The default range is based on the server's time, not the local clock.
                DateTime dtServerTime = commonService.GetNow();

                //窗口显示样式
                StyleSet.SetfrmEdit(this);

                // The default range runs from 21 days before to 7 days after server time. For
                // example, a server time of 10 June 09:30 gives 20 May 09:30 to 17 June 09:30.
                // Days later than the server time at click are never queried.
                tsTrdTime.StartDate = dtServerTime.AddDays(-21);
                tsTrdTime.EndDate = dtServerTime.AddDays(7);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 关闭事件
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 生成上报文件
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            //获取当前系统时间
            CommonService commonService = new CommonService();
            DateTime dtServerTime = commonService.GetNow();

            try
            {
                // At least one record type must be ticked. Otherwise the user is told, and nothing
                // is queried or written.
                if (!cbBuyIn.Checked && !cbSale.Checked && !cbStock.Checked)
                {
                    CommonUtil.ShowInformation("请选择要生成上报文件的单据类别！");
                    return;
                }
                DateTime dtStart = tsTrdTime.StartDate;
                // Sales need their own cursor because the purchase loop advances dtStart. Reusing
                // it would start the sale loop past the end.
                DateTime dtStartSale = tsTrdTime.StartDate;
                DateTime dtEnd = tsTrdTime.EndDate;

                if (cbBuyIn.Checked)
                {
                    // The loop steps one day per pass while the cursor is within both the chosen
                    // end and the server time. For example, start 20 May 09:30, end 17 June 09:30
                    // and a click at 10 June 10:00 give 22 passes, 20 May through 10 June, each
                    // asking for the cursor to the cursor plus one day.
                    for (; dtStart <= dtEnd && dtStart <= dtServerTime; dtStart = dtStart.AddDays(1))
                    {
                        DataSet buyList = service.GetBuyList(dtStart, dtStart.AddDays(1));
                        // Days with no rows produce no file.
                        if (buyList.Tables[0].Rows.Count > 0)
                        {
                            // The file name comes from this cursor, so rerunning with the same
                            // start time overwrites the earlier file for that day.
                            CreateBuyFile(buyList, dtStart);
                        }
                    }
                }
                if (cbSale.Checked)
                {
                    for (; dtStartSale <= dtEnd && dtStartSale <= dtServerTime; dtStartSale = dtStartSale.AddDays(1))
                    {
                        DataSet saleList = service.GetSaleList(dtStartSale, dtStartSale.AddDays(1));
                        if (saleList.Tables[0].Rows.Count > 0)
                        {
                            CreateSaleFile(saleList, dtStartSale);
                        }
                    }
                }
                if (cbStock.Checked)
                {
                    // Stock ignores the date range. It is written even when empty, giving a root
                    // element with no records.
                    DataSet stockList = service.GetStockList();
                    CreateStockFile(stockList);
                }

                // This is reached only if every query and file write succeeded. An exception part
                // way through leaves already saved files in place.
                CommonUtil.ShowInformation("上报文件生成成功！");
                // Setting DialogResult closes the form when it was shown with ShowDialog.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any failure from the service or the writers lands here, and record types later
                // in the sequence are not processed.
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据上传异常！", ex, true);
            }
        }

        /// <summary>
        /// 创建进货XML文件
        /// </summary>
        /// <param name="buyList"></param>
        /// <param name="startDate"></param>
        public void CreateBuyFile(DataSet buyList, DateTime startDate)
        {
            // All three writers share this output folder. Directory.CreateDirectory does nothing
            // when the folder already exists, so repeat runs keep earlier files.
            string path = Application.StartupPath + "\\上报文件";
            if (!File.Exists(path))//检查指定的表示文件是否存
            {
                Directory.CreateDirectory(path);
            }

            XmlDocument xmldoc = new XmlDocument();
            // XmlDocument.Save to a path writes using the encoding named in this declaration.
            XmlDeclaration xmldecl = xmldoc.CreateXmlDeclaration("1.0", "GB2312", null);
            xmldoc.PrependChild(xmldecl);//PrependChild 方法将此节点添加到文档的子级的开头处

            // The root is appended to the document only after all rows are added. The declaration
            // has already been prepended, so it stays first.
            XmlElement xmlRoot = xmldoc.CreateElement("Fg_Update_Data");
            foreach (DataRow dRow in buyList.Tables[0].Rows)
            {
                XmlElement Module0 = xmldoc.CreateElement("Fg_Update_Recno");
                // Each += serialises the element's current InnerXml, appends the fragment and
                // parses the whole string again. Every piece must keep it well-formed, or an
                // XmlException is thrown. Text values go through CommonUtil.EncodeString first.
                Module0.InnerXml += "<Fg_lsh>" + CommonUtil.EncodeString(dRow["InStkNo"].ToString()) + "</Fg_lsh>";
                Module0.InnerXml += "<Fg_bm>" + CommonUtil.EncodeString(dRow["GoodCode"].ToString()) + "</Fg_bm>";
                // The prefix 国药准字 is removed wherever it occurs, so 国药准字H12345678 becomes
                // H12345678.
                Module0.InnerXml += "<Fg_pzwh>" + CommonUtil.EncodeString(dRow["ApvNo"].ToString().Replace("国药准字", "")) + "</Fg_pzwh>";
                Module0.InnerXml += "<Fg_ypm>" + CommonUtil.EncodeString(dRow["GoodName"].ToString()) + "</Fg_ypm>";
                Module0.InnerXml += "<Fg_gg>" + CommonUtil.EncodeString(dRow["Style"].ToString()) + "</Fg_gg>";
                string factory = dRow["Factory"].ToString();
                if (factory.Length > 6)
                {
                    factory = factory.Substring(0, 6);
                }
                else
                {
                    factory = factory.Substring(0, factory.Length);
                }
                Module0.InnerXml += "<Fg_cd>" + CommonUtil.EncodeString(dRow["Factory"].ToString()) + "</Fg_cd>";
                Module0.InnerXml += "<Fg_dw>" + CommonUtil.EncodeString(dRow["Unit"].ToString()) + "</Fg_dw>";
                Module0.InnerXml += "<Fg_num>" + CommonUtil.EncodeString(dRow["Quantity"].ToString()) + "</Fg_num>";
                Module0.InnerXml += "<Fg_ph>" + CommonUtil.EncodeString(dRow["BatchNo"].ToString()) + "</Fg_ph>";
                // A DBNull value turns into an empty string, so rows with no date take the else
                // branch.
                if (dRow["UsefulDate"] != null && !string.IsNullOrEmpty(dRow["UsefulDate"].ToString()))
                {
                    // Only the date part is kept for Fg_yxq.
                    Module0.InnerXml += "<Fg_yxq>" + Convert.ToDateTime(dRow["UsefulDate"]).ToString("yyyy-MM-dd") + "</Fg_yxq>";
                }
                else
                {
                    //无过期时间则默认为5年后
                    Module0.InnerXml += "<Fg_yxq>" + CommonService.GetInstance().GetNow().AddYears(5).ToString("yyyy-MM-dd") + "</Fg_yxq>";
                }
                // Fg_rq takes the arrival time down to the second.
                Module0.InnerXml += "<Fg_rq>" + Convert.ToDateTime(dRow["GoodArrTime"]).ToString("yyyy-MM-dd HH:mm:ss") + "</Fg_rq>";
                // The supplier name fills Fg_jcdw for purchase rows.
                Module0.InnerXml += "<Fg_jcdw>" + CommonUtil.EncodeString(dRow["SupplierName"].ToString()) + "</Fg_jcdw>";
                xmlRoot.AppendChild(Module0);
            }

            xmldoc.AppendChild(xmlRoot);
            // The name is the cursor's yyyyMMddHHmmss stamp. For example, 09:30:00 on 20 May ends
            // the name in 0520093000.xml.
            xmldoc.Save(path + "\\进货记录_" + startDate.ToString("yyyyMMddHHmmss") + ".xml");
        }
        /// <summary>
        /// 创建销售XML文件
        /// </summary>
        /// <param name="saleList"></param>
        /// <param name="startDate"></param>
        public void CreateSaleFile(DataSet saleList, DateTime startDate)
        {
            string path = Application.StartupPath + "\\上报文件";
            if (!File.Exists(path))//检查指定的表示文件是否存
            {
                Directory.CreateDirectory(path);
            }

            XmlDocument xmldoc = new XmlDocument();
            XmlDeclaration xmldecl = xmldoc.CreateXmlDeclaration("1.0", "GB2312", null);
            xmldoc.PrependChild(xmldecl);//PrependChild 方法将此节点添加到文档的子级的开头处

            XmlElement xmlRoot = xmldoc.CreateElement("Fg_Update_Data");
            foreach (DataRow dRow in saleList.Tables[0].Rows)
            {
                XmlElement Module0 = xmldoc.CreateElement("Fg_Update_Recno");
                // The layout matches CreateBuyFile, but Fg_lsh comes from SaleNo instead of
                // InStkNo.
                Module0.InnerXml += "<Fg_lsh>" + CommonUtil.EncodeString(dRow["SaleNo"].ToString()) + "</Fg_lsh>";
                Module0.InnerXml += "<Fg_bm>" + CommonUtil.EncodeString(dRow["GoodCode"].ToString()) + "</Fg_bm>";
                Module0.InnerXml += "<Fg_pzwh>" + CommonUtil.EncodeString(dRow["ApvNo"].ToString().Replace("国药准字", "")) + "</Fg_pzwh>";
                Module0.InnerXml += "<Fg_ypm>" + CommonUtil.EncodeString(dRow["GoodName"].ToString()) + "</Fg_ypm>";
                Module0.InnerXml += "<Fg_gg>" + CommonUtil.EncodeString(dRow["Style"].ToString()) + "</Fg_gg>";
                string factory = dRow["Factory"].ToString();
                if (factory.Length > 6)
                {
                    factory = factory.Substring(0, 6);
                }
                else
                {
                    factory = factory.Substring(0, factory.Length);
                }
                Module0.InnerXml += "<Fg_cd>" + CommonUtil.EncodeString(dRow["Factory"].ToString()) + "</Fg_cd>";
                Module0.InnerXml += "<Fg_dw>" + CommonUtil.EncodeString(dRow["Unit"].ToString()) + "</Fg_dw>";
                Module0.InnerXml += "<Fg_num>" + CommonUtil.EncodeString(dRow["Quantity"].ToString()) + "</Fg_num>";
                Module0.InnerXml += "<Fg_ph>" + CommonUtil.EncodeString(dRow["BatchNo"].ToString()) + "</Fg_ph>";
                if (dRow["UsefulDate"] != null && !string.IsNullOrEmpty(dRow["UsefulDate"].ToString()))
                {
                    Module0.InnerXml += "<Fg_yxq>" + Convert.ToDateTime(dRow["UsefulDate"]).ToString("yyyy-MM-dd") + "</Fg_yxq>";
                }
                else
                {
                    // 无过期时间则默认为5年后
                    Module0.InnerXml += "<Fg_yxq>" + CommonService.GetInstance().GetNow().AddYears(5).ToString("yyyy-MM-dd") + "</Fg_yxq>";
                }
                // For sales, Fg_rq comes from the trade time rather than an arrival time.
                Module0.InnerXml += "<Fg_rq>" + Convert.ToDateTime(dRow["TrdTime"]).ToString("yyyy-MM-dd HH:mm:ss") + "</Fg_rq>";
                // Every sale row gets the same fixed Fg_jcdw literal instead of a column value.
                Module0.InnerXml += "<Fg_jcdw>0000000</Fg_jcdw>";
                xmlRoot.AppendChild(Module0);
            }

            xmldoc.AppendChild(xmlRoot);
            // Sale files are named the same way as purchase files, with their own prefix, so a
            // sale file and a purchase file for the same day do not overwrite each other.
            xmldoc.Save(path + "\\销售记录_" + startDate.ToString("yyyyMMddHHmmss") + ".xml");
        }
        /// <summary>
        /// 创建库存XML文件
        /// </summary>
        /// <param name="stockList"></param>
        public void CreateStockFile(DataSet stockList)
        {
            string path = Application.StartupPath + "\\上报文件";
            if (!File.Exists(path))//检查指定的表示文件是否存
            {
                Directory.CreateDirectory(path);
            }

            XmlDocument xmldoc = new XmlDocument();
            XmlDeclaration xmldecl = xmldoc.CreateXmlDeclaration("1.0", "GB2312", null);
            xmldoc.PrependChild(xmldecl);//PrependChild 方法将此节点添加到文档的子级的开头处

            XmlElement xmlRoot = xmldoc.CreateElement("Fg_Update_Data");
            foreach (DataRow dRow in stockList.Tables[0].Rows)
            {
                XmlElement Module0 = xmldoc.CreateElement("Fg_Update_Recno");
                // Every stock row gets the same fixed Fg_lsh literal.
                Module0.InnerXml += "<Fg_lsh>" + "00000000" + "</Fg_lsh>";
                Module0.InnerXml += "<Fg_bm>" + CommonUtil.EncodeString(dRow["GoodCode"].ToString()) + "</Fg_bm>";
                Module0.InnerXml += "<Fg_pzwh>" + CommonUtil.EncodeString(dRow["ApvNo"].ToString().Replace("国药准字", "")) + "</Fg_pzwh>";
                Module0.InnerXml += "<Fg_ypm>" + CommonUtil.EncodeString(dRow["GoodName"].ToString()) + "</Fg_ypm>";
                Module0.InnerXml += "<Fg_gg>" + CommonUtil.EncodeString(dRow["Style"].ToString()) + "</Fg_gg>";
                string factory = dRow["Factory"].ToString();
                if (factory.Length > 6)
                {
                    factory = factory.Substring(0, 6);
                }
                else
                {
                    factory = factory.Substring(0, factory.Length);
                }
                Module0.InnerXml += "<Fg_cd>" + CommonUtil.EncodeString(dRow["Factory"].ToString()) + "</Fg_cd>";
                Module0.InnerXml += "<Fg_dw>" + CommonUtil.EncodeString(dRow["Unit"].ToString()) + "</Fg_dw>";
                // The quantity for stock rows comes from StkQty.
                Module0.InnerXml += "<Fg_num>" + CommonUtil.EncodeString(dRow["StkQty"].ToString()) + "</Fg_num>";
                Module0.InnerXml += "<Fg_ph>" + CommonUtil.EncodeString(dRow["BatchNo"].ToString()) + "</Fg_ph>";
                if (dRow["UsefulDate"] != null && !string.IsNullOrEmpty(dRow["UsefulDate"].ToString()))
                {
                    Module0.InnerXml += "<Fg_yxq>" + Convert.ToDateTime(dRow["UsefulDate"]).ToString("yyyy-MM-dd") + "</Fg_yxq>";
                }
                else
                {
                    //无过期时间则默认为5年后
                    Module0.InnerXml += "<Fg_yxq>" + CommonService.GetInstance().GetNow().AddYears(5).ToString("yyyy-MM-dd") + "</Fg_yxq>";
                }
                // Fg_rq is the server time when each row is built, fetched again for every row.
                Module0.InnerXml += "<Fg_rq>" + CommonService.GetInstance().GetNow().ToString("yyyy-MM-dd HH:mm:ss") + "</Fg_rq>";
                Module0.InnerXml += "<Fg_jcdw>" + CommonUtil.EncodeString(dRow["StkQty"].ToString()) + "</Fg_jcdw>";
                xmlRoot.AppendChild(Module0);
            }

            xmldoc.AppendChild(xmlRoot);
            // Unlike the other two writers, the stamp uses the local clock at save time. Each run
            // makes a new file unless two runs fall in the same second.
            xmldoc.Save(path + "\\库存记录_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xml");
        }
    }
}
