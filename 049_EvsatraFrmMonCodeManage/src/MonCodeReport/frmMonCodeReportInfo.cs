/*
 * Lists MonCode report records filtered by report time, document number and status, and drives
 * their upload and resend. Load, search and paging all share the query field: the first two
 * rebuild it, set the pager and call the grid-binding handler, which fetches one page through
 * MonCodeReportService. Each upload runs on a BackgroundWorker. The click handler checks
 * preconditions, starts the worker, then blocks in a modal GifProcess dialog that the worker's
 * completion handler closes before it shows the result and re-runs the search.
 * ConvertToMainMonModel and ConvToMonCodeInfo turn a document into a report, which
 * BuildMonCodeFile produces and uploads. Build-folder .xml files move into its MonCodeBackup
 * subfolder once their status rows are saved; batch resend reads them back from there, while
 * single-row resend rebuilds the report from the document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.CommonFrm;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.IO;
using System.Xml;
using Evsatra.Frm.MonCodeManage.MonCodeReport;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DrugCode;
using CShapTools;

namespace Evsatra.Frm.MonCodeManage.MonCodeReport
{
    public partial class frmMonCodeReportInfo : System.Windows.Forms.Form
    {
        //查询语句

        string query = "";
        /// <summary>
        /// Service behind every database read and write in this form: upload records, document
        /// headers and lines, supplier and company data. It is called both from UI handlers and
        /// from the BackgroundWorker DoWork methods.
        /// </summary>
        MonCodeReportService bll = new MonCodeReportService();
        /// <summary>
        /// Supplies the server time through GetNow, which is used for the default date range and
        /// record timestamps, and performs the single-field updates for MonCodeNowTime and
        /// IsBuildMCDFile.
        /// </summary>
        CommonService commonService = new CommonService();
        //监管码上报进程
        GifProcess gifProcessJGMUpload = new GifProcess();
        //获取解析结果
        GifProcess gifProcessGetPreocess = new GifProcess();
        //监管码上报失败重新上报
        GifProcess gifProcessUploadFail = new GifProcess();
        //单据上报失败重新上报
        GifProcess gifProcessUploadFailOne = new GifProcess();
        //监管码上报对象集合
        List<JXC_Trs_uploadMonCode> list = new List<JXC_Trs_uploadMonCode>();
        //设置监管码生成文件的监管码
        List<JXC_Trs_uploadMonCode> listSetMonCode = new List<JXC_Trs_uploadMonCode>();
        //监管码单据信息
        DataSet dsMon = new DataSet();
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmMonCodeReportInfo()
        {
            // Creates the controls and wires every grid, button, pager and worker event handler,
            // so it must run before any of those members are touched.
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMonCodeReportInfo_Load(object sender, EventArgs e)
        {
            // Any failure in the steps below is logged and the form stays open with whatever was
            // set before the throw, for example dates set but no rows bound.
            try
            {
                // Styling is applied before the first bind so the first page already shows with
                // the shared grid style.
                Evsatra.Common.SysCommon.StyleSet.SetDataGridView(this.dgvMonCodetList);
                //初始化时间控件
                var time = commonService.GetNow();
                // The default window is anchored on server time rather than the local clock: it
                // starts 20 days back and ends 1 day ahead, a 21-day span. Both values later pass
                // through datetime_to_datestring into the filter.
                this.timeSpan1.dtpEndDate.Value = time.AddDays(1);
                this.timeSpan1.dtpStartDate.Value = time.AddDays(-20);
                //绑定下拉框
                BindCmBox();
                //查询信息
                query = string.Format(" RptTime between '{0}' and '{1}'  ", Evsatra.Base.Utility.DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value), Evsatra.Base.Utility.DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value));
                // The document number filter is an exact match. Single quotes are doubled so that
                // a quote in the typed text stays inside the SQL string literal.
                if (!string.IsNullOrEmpty(txtNumber.Text))
                {
                    query += " and TrdNo='" + txtNumber.Text.Replace("'", "''") + "' ";
                }
                // Index 0 is the "全部" entry added first by BindCmBox, so only an explicit choice
                // adds a status test. The selected Value string, "0" or "1", is inserted unquoted.
                if (this.cbFileStatus.SelectedIndex > 0)
                {
                    query += string.Format(" and TreamentStatus={0}", cbFileStatus.SelectedValue);
                }
                else
                {
                    // With no explicit choice only statuses 0 and 1 are listed. Because the status
                    // box offers nothing else, rows holding any other status are never shown by
                    // this filter.
                    query += " and (TreamentStatus=0 or TreamentStatus=1)";
                }
                // The count uses the same filter string as the page fetch, so the pager's totals
                // match the rows the binding handler pages through.
                this.page_list.RecordCount = bll.GetCountUploadMonCode(query);
                // Starting again at page 1 keeps a narrower result from leaving the pager on a
                // page past its end.
                this.page_list.PageIndex = 1;
                // The binding handler ignores its arguments, so nulls are passed. It reads the
                // query field and the pager state just set.
                dgvMonCodetList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "窗体初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 详情信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            // Only the current row is used. With no current row, for example on an empty grid, the
            // click does nothing and shows no message.
            try
            {
                if (this.dgvMonCodetList.CurrentRow != null)
                {
                    int index = dgvMonCodetList.CurrentRow.Index;
                    // The row is mapped back to its bound entity, and that entity is handed to the
                    // detail dialog through the Model property.
                    JXC_Trs_uploadMonCode model = dgvMonCodetList.GetModelByRowIndex<JXC_Trs_uploadMonCode>(index);
                    frmMonCodeDetail childForm = new frmMonCodeDetail() { Model = model };
                    DialogResult dlgRet = childForm.ShowDialog();
                }               
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "详细信息加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Same filter construction as the load handler, but the dates, number and status come
            // from whatever the user has set. The upload and resend completion handlers also call
            // this to refresh.
            try
            {
                // The filter is rebuilt from scratch and stored in the field because paging and
                // refreshes reuse it. BETWEEN includes both ends of the chosen range.
                query = string.Format(" RptTime between '{0}' and '{1}'  ", Evsatra.Base.Utility.DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value), Evsatra.Base.Utility.DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value));
                if (!string.IsNullOrEmpty(txtNumber.Text))
                {
                    query += " and TrdNo='" + txtNumber.Text.Replace("'", "''") + "' ";
                }
                if (cbFileStatus.SelectedIndex > 0)
                {
                    query += string.Format(" and TreamentStatus={0}", cbFileStatus.SelectedValue);
                }
                else
                {
                    query += " and (TreamentStatus=0 or TreamentStatus=1)";
                }
                // The total is recounted under the new filter before the page is reset and
                // rebound.
                this.page_list.RecordCount = bll.GetCountUploadMonCode(query);
                this.page_list.PageIndex = 1;
                dgvMonCodetList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "查询失败!", ex, true);
            }
        }

        //上报监管码文件
        private void btnupFile_Click(object sender, EventArgs e)
        {
            // Checks run in a fixed order: the MonCode feature switch, the build path, pending
            // work, the hardware key, then CSHStatus. Each failure shows a message and returns
            // before any worker starts.
            try
            {
                //判断是否使用监管码
                if (!Evsatra.Common.SysCommon.Global.GetInstance().IsUseMonCode)
                {
                    Evsatra.Base.Utility.CommonUtil.ShowInformation("本企业没有使用监管码，不可上报监管码文件，如需使用此功能，请设置！");
                    return;
                }
                //判断生成路径是否为空
                if (!string.IsNullOrEmpty(Evsatra.Common.SysCommon.Global.GetInstance().MCDBuildFilePath))
                {
                    // dsMon is a field because bgwJGMUpload_DoWork reads it on the worker thread,
                    // so it must be filled here before RunWorkerAsync. The first column of each
                    // row is passed to BuildMonCodeFile as the document number.
                    dsMon = new DataSet();
                    //获取单据
                    dsMon = bll.GetMonCodeFalse(Evsatra.Common.SysCommon.Global.GetInstance().MonCodeNowTime);
                    //判断是否需要进行监管码文件上报
                    if (GetFileExists() > 0 || dsMon.Tables[0].Rows.Count > 0)
                    {
                        // Work exists when the build folder holds at least one .xml file or the
                        // query returned rows. For example, zero files and three rows still
                        // proceeds, and the worker handles both sources.
                        if (!GlobalDrugCode.GetInstance().isKey())
                        {
                            Evsatra.Base.Utility.CommonUtil.ShowInformation("未检查到key设备，请检查是否正确安装key!");
                            return;
                        }
                        string json_p = "";
                        // CSHStatus reports failure through its return value and puts the message
                        // to show in json_p, which is displayed unchanged.
                        if (!GlobalDrugCode.GetInstance().CSHStatus(out json_p))
                        {
                            Evsatra.Base.Utility.CommonUtil.ShowInformation(json_p);
                            return;
                        }
                        else
                        {
                            int dowork = 1;
                            // The worker starts before the modal dialog opens. ShowDialog then
                            // blocks this handler until bgwJGMUpload_RunWorkerCompleted sets the
                            // dialog's DialogResult, shows the result and refreshes, so the lines
                            // below run only after the upload has finished.
                            this.bgwJGMUpload.RunWorkerAsync(dowork);
                            showProcessJGMUpload();
                            //重新更新监管码文件生成时间
                            Evsatra.Common.SysCommon.Global.GetInstance().MonCodeNowTime = System.DateTime.Now;
                            // The new generation time comes from the local clock, unlike the
                            // record timestamps, which use server time. It is stored quoted in
                            // jxc_s_dataparam under ColumnName MonCodeNowTime, in the text form
                            // DateTime gives under the current culture.
                            commonService.UpdateFieldValue("jxc_s_dataparam", "ColumnValue", "'" + Evsatra.Common.SysCommon.Global.GetInstance().MonCodeNowTime + "'", "ColumnName = 'MonCodeNowTime'");
                        }
                    }
                    else
                    {
                        // Reached when the folder has no .xml files and the query returned no
                        // rows. The generation time is then left unchanged.
                        Evsatra.Base.Utility.CommonUtil.ShowInformation("没有需要上报的监管码文件!");
                        return;
                    }
                }
                else
                {
                    Evsatra.Base.Utility.CommonUtil.ShowInformation("请先设置监管码文件的生成路径！");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Failures in the checks or in starting the worker end up here; errors inside the
                // worker are caught in its own DoWork.
                ErrorHandler.LogError("Evsatra.Frm.MonCodeMange", "监管码文件上报失败!", ex, true);
            }
        }

        //生成监管码文件
        private void btnBuildFile_Click(object sender, EventArgs e)
        {
            // Builds and uploads a report for each returned document on the UI thread, then saves
            // all resulting status rows in a single AddUploadMonCode call. Unlike the upload
            // button, no files are moved to the backup folder.
            try
            {
                //获取单子文件
                DataSet ds = bll.GetMonCodeFalse(Evsatra.Common.SysCommon.Global.GetInstance().MonCodeNowTime);
                List<JXC_Trs_uploadMonCode> modelupload = new List<JXC_Trs_uploadMonCode>();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        string Error = "";
                        JXC_Trs_uploadMonCode model = new JXC_Trs_uploadMonCode();
                        // True means the report was produced and an upload was attempted. The
                        // model then carries status 0 or 1, so failed uploads are recorded too.
                        // Declined or unbuildable documents return false and are skipped.
                        bool IsSucess = BuildMonCodeFile(dr[0].ToString(), out Error, out model);
                        if (IsSucess && model != null)
                        {
                            modelupload.Add(model);
                        }
                    }
                    // The insert is skipped when every document failed to build, avoiding an empty
                    // batch.
                    if (modelupload.Count > 0)
                    {
                        bll.AddUploadMonCode(modelupload);
                    }
                    //重新更新监管码文件生成时间
                    Evsatra.Common.SysCommon.Global.GetInstance().MonCodeNowTime = System.DateTime.Now;
                    // The generation time moves forward whenever rows were returned, even if none
                    // of them produced a record.
                    commonService.UpdateFieldValue("jxc_s_dataparam", "ColumnValue", "'" + Evsatra.Common.SysCommon.Global.GetInstance().MonCodeNowTime + "'", "ColumnName = 'MonCodeNowTime'");
                }
                else
                {
                    Evsatra.Base.Utility.CommonUtil.ShowInformation("没有需要生成文件的数据！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeMange", "文件生成失败！", ex, true);
            }
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMonCodetList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Fetches only the current page, using the shared query, the pager's PageIndex and
            // PageSize, and an empty sort string. The local list hides the list field, which this
            // method leaves untouched.
            try
            {
                List<JXC_Trs_uploadMonCode> list = bll.GetListUploadMonCode(query, this.page_list.PageIndex, this.page_list.PageSize, "");
                dgvMonCodetList.DataSource = list;
                // The pager's buttons are refreshed only after the new page is bound, so they
                // reflect its current index and record count.
                this.page_list.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "数据绑定失败", ex, true);
            }
        }

        //数据转换
        private void dgvMonCodetList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Stored codes are replaced for display only; the bound entity keeps its code. Nulls
            // and unlisted codes fall through unchanged, so a DataType of 999 shows as 999.
            DataGridViewColumn dc = dgvMonCodetList.Columns[e.ColumnIndex];
            if (dc.Name == "DataType")
            {
                // These are the Name values set by ConvertToMainMonModel: 102 purchase in, 103
                // sales return in, 202 purchase return out, 205 destruction, 206 sampling and 321
                // sale.
                if (e.Value != null && e.Value.ToString() == "102")
                {
                    e.Value = "购进";
                }
                else if (e.Value != null && e.Value.ToString() == "103")
                {
                    e.Value = "销售退入";
                }
                else if (e.Value != null && e.Value.ToString() == "202")
                {
                    e.Value = "购进退出";
                }
                else if (e.Value != null && e.Value.ToString() == "205")
                {
                    e.Value = "销毁";
                }
                else if (e.Value != null && e.Value.ToString() == "206")
                {
                    e.Value = "抽检";
                }
                else if (e.Value != null && e.Value.ToString() == "321")
                {
                    e.Value = "销售";
                }
            }
            // Status 0 and 1 are the values the upload paths in this form write for success and
            // failure. 2 and 3 get their own labels here as well.
            if (dc.Name == "TreamentStatus")
            {
                if (e.Value != null && e.Value.ToString() == "0")
                {
                    e.Value = "上报成功";
                }
                else if (e.Value != null && e.Value.ToString() == "1")
                {
                    e.Value = "上报失败";
                }
                else if (e.Value != null && e.Value.ToString() == "2")
                {
                    e.Value = "解析成功";
                }
                else if (e.Value != null && e.Value.ToString() == "3")
                {
                    e.Value = "解析失败";
                }
            }
        }

        /// <summary>
        /// 翻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // Rebinds with the stored query. Filter controls that were edited without pressing
            // search therefore do not affect the pages shown.
            dgvMonCodetList_BindingDataSourceChanged(null, null);
        }

        /// <summary>
        /// Handling the event with an empty body stops DataGridView from showing its default error
        /// dialog, so bad cell values are dropped silently.
        /// </summary>
        private void dgvMonCodetList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// 查看详细信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMonCodetList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the header row, so header double-clicks do nothing. The detail
            // handler then reads CurrentRow, not e.RowIndex.
            if (e.RowIndex > -1)
            {
                btnDetail_Click(null, null);
            }
        }

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        private void BindCmBox()
        {
            //状态信息
            Evsatra.Common.SysCommon.ComboBoxItemService cbll = new Evsatra.Common.SysCommon.ComboBoxItemService();
            // The value "-1" of the first entry never reaches the query, because load and search
            // treat index 0 as "no status filter".
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> itemlist = new List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem>();
            itemlist.Add(new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem() { Value = "-1", Text = "全部" });
            itemlist.Add(new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem() { Value = "0", Text = "上报成功" });
            itemlist.Add(new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem() { Value = "1", Text = "上报失败" });
            // Binding this list replaces the designer's items, and SelectedValue then yields the
            // Value strings "0" or "1" that the filter inserts.
            cbFileStatus.DataSource = itemlist;
            cbFileStatus.DisplayMember = "Text";
            cbFileStatus.ValueMember = "Value";
        }

        /// <summary>
        /// /读取Xml文件中所有监管码
        /// </summary>
        /// <param name="FileName">文件路径</param>
        /// <param name="listStr">文件中的监管码</param>
        /// <returns></returns>
        public MainMonCodeInfo GetMainMonCode(string FileName, out List<string> listStr)
        {
            // listStr is always set, so callers get an empty list rather than null when the file
            // has no Event node. In that case the model is returned with default fields.
            listStr = new List<string>();
            MainMonCodeInfo model = new MainMonCodeInfo();
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, external resources referenced by the document are not fetched
            // while it loads.
            xmlDoc.XmlResolver = null;
            // Load throws on a missing or malformed file. There is no catch here, so the caller's
            // try block handles it.
            xmlDoc.Load(FileName);
            //读取document下所有子节点（Event节点）
            XmlNode node = xmlDoc.SelectSingleNode("/Document/Event");
            // Only the first Event element directly under the Document root is read.
            if (node != null)
            {
                //读取所有Event下所有子节点
                foreach (XmlNode node2 in node.ChildNodes)
                {
                    //获取变更单据信息
                    if (node2.Name == "Bill")
                    {
                        // Each of these attributes must exist: a missing one makes the indexer
                        // return null and InnerText throw. If there are several Bill elements, the
                        // last one's header wins while codes from all of them accumulate.
                        model.Name = node2.Attributes["Name"].InnerText.ToString();
                        model.BillID = node2.Attributes["BillID"].InnerText.ToString();
                        model.CorpOrderID = node2.Attributes["CorpOrderID"].InnerText.ToString();
                        model.ActDate = node2.Attributes["ActDate"].InnerText.ToString();
                        model.Actor = node2.Attributes["Actor"].InnerText.ToString();
                        if (!string.IsNullOrEmpty(model.Name))
                        {
                            //购进
                            if (model.Name == "102")
                            {
                                // For 102 the partner comes from FromCorpID. For 202 the ToCorpID
                                // attribute is also stored in FromCorpID. Any other type leaves it
                                // blank.
                                model.FromCorpID = node2.Attributes["FromCorpID"].InnerText.ToString();
                            }
                            else if (model.Name == "202")
                            {
                                model.FromCorpID = node2.Attributes["ToCorpID"].InnerText.ToString();
                            }
                            else
                            {
                                model.FromCorpID = "";
                            }
                        }
                        //读取Bill节点下所有节点
                        foreach (XmlNode node3 in node2.ChildNodes)
                        {
                            //抽检读取dataFilled中的data
                            if (node3.Name.ToLower() == "datafield")
                            {

                                // Codes may sit under a datafield element (name matched
                                // case-insensitively) or directly under Bill; both are appended in
                                // document order. For example, two direct data elements plus a
                                // datafield with three gives five codes.
                                foreach (XmlNode node4 in node3.ChildNodes)
                                {
                                    if (node4.Name.ToLower() == "data")
                                    {
                                        string strTo = node4.Attributes["Code"].InnerText.ToString();
                                        listStr.Add(strTo);
                                    }
                                }
                            }
                            else if (node3.Name.ToLower() == "data")
                            {
                                string strTo = node3.Attributes["Code"].InnerText.ToString();
                                listStr.Add(strTo);
                            }
                        }
                    }
                }
            }
            return model;
        }

        /// <summary>
        /// 监管码单据解析
        /// </summary>
        /// <param name="dirPath"></param>
        /// <param name="dtStar"></param>
        /// <param name="dtEnd"></param>
        /// <param name="isShow"></param>
        private void GetBillProcess(string dirPath, DateTime dtStar, DateTime dtEnd, bool isShow)
        {
            // Pulls parse results page by page for the date range. With page size 50, 120 results
            // arrive as 50, 50 and 20, and the short third page returns. Exactly 100 results needs
            // a third, empty call, which shows the message when isShow is set.
            List<JXC_Trs_uploadMonCode> list = new List<JXC_Trs_uploadMonCode>(); ;
            int byTimePageIndex = 1;
            int byTimePageSize = 50;
            do
            {
                list = Evsatra.Base.DrugCode.EntPartner.queryBillProcess(dtStar, dtEnd, byTimePageIndex, byTimePageSize);
                if (list.Count > 0)
                {
                    // Only when the database update succeeds are files deleted. On failure the
                    // loop still moves on to the next page.
                    if (bll.UpdateUploadMonCode(list))
                    {
                        foreach (var model in list)
                        {
                            // Only records whose status is ParseSuccess have their file removed
                            // from dirPath, which the caller sets to the backup folder. Files for
                            // other statuses stay for later resend.
                            if (model.TreamentStatus == (int)MonCodeReportService.UploadMonCodeStatus.ParseSuccess)
                            {
                                if (System.IO.File.Exists(dirPath + "\\" + model.RptFileName))
                                {
                                    System.IO.File.Delete(dirPath + "\\" + model.RptFileName);
                                }
                            }
                        }
                    }
                    byTimePageIndex += 1;
                    // A short page means there are no more results, so the method ends without an
                    // extra empty request.
                    if (list.Count < byTimePageSize)
                    {
                        return;
                    }
                }
                else
                {
                    // The message also appears when a later page comes back empty, not just when
                    // the range has no results at all.
                    if (isShow)
                    {
                        Evsatra.Base.Utility.CommonUtil.ShowInformation("没有获取到解析结果！");
                    }
                    break;
                }
            } while (list.Count == byTimePageSize);
        }
        /// <summary>
        /// 监管码文件生成
        /// </summary>
        public bool BuildMonCodeFile(string TrdNo, out string Error, out JXC_Trs_uploadMonCode modelUpMon)
        {
            // Both outputs are set before any work, so every return path has them. modelUpMon
            // becomes null only when the user declines the outbound check.
            Error = "";
            modelUpMon = new JXC_Trs_uploadMonCode();
            bool status = false;
            List<string> list = new List<string>();//监管码所有值
            try
            {
                //监管码文件主信息参数
                MainMonCodeInfo model = new MainMonCodeInfo();
                //监管码数据信息参数
                List<MonCodeInfo> mondatalist = new List<MonCodeInfo>();
                // The first two characters select the document type. A number shorter than two
                // characters makes Substring throw, which the catch below turns into false with a
                // fixed error.
                if (TrdNo.Substring(0, 2).Equals("XS"))//销售
                {
                    JXC_Trd_SaleMain modelSalesMain = new JXC_Trd_SaleMain();
                    modelSalesMain = bll.GetSaleMainModel(TrdNo);
                }
                else if (TrdNo.Substring(0, 2).Equals("GJ"))//购进
                {
                    JXC_Trd_BuyMain modelBuymain = new JXC_Trd_BuyMain();
                    modelBuymain = bll.GetBuyMainModel(TrdNo);
                }
                else if (TrdNo.Substring(0, 2).Equals("TR"))//销售退单
                {
                    JXC_Trd_RtnInMain modelRtnInMain = new JXC_Trd_RtnInMain();
                    modelRtnInMain = bll.GetRtnInMainModel(TrdNo);
                }
                else if (TrdNo.Substring(0, 2).Equals("TC"))//购进退单
                {
                    JXC_Trd_RtnOutMain modelRtnOutMain = new JXC_Trd_RtnOutMain();
                    modelRtnOutMain = bll.GetRtnOutMainModel(TrdNo);
                }
                else if (TrdNo.Substring(0, 2).Equals("XH"))//销毁调整单
                {
                    JXC_Trd_LOMain modelLomain = new JXC_Trd_LOMain();
                    modelLomain = bll.GetLOMainModel(TrdNo);
                }
                else if (TrdNo.Substring(0, 2).Equals("CJ"))//抽检调整单
                {
                    JXC_Trd_LOMain modelLomain = new JXC_Trd_LOMain();
                    modelLomain = bll.GetLOMainModel(TrdNo);
                }
                // The header and the code lines are built separately, and each selects the
                // document type from the prefix again.
                model = ConvertToMainMonModel(TrdNo);
                mondatalist = ConvToMonCodeInfo(TrdNo);
                // With no codes, or a null header (purchase or purchase return whose supplier
                // lacks CorpMonCode), the method returns false with Error empty. Callers then fall
                // back to their own generic message.
                if (mondatalist != null && mondatalist.Count > 0)
                {
                    if (model != null)
                    {
                        string pathfile = "";
                        string filename = "";
                        // The service returns through pathfile the path that is uploaded, and
                        // through filename the bare name stored as RptFileName and later matched
                        // against build-folder names.
                        if (!bll.BuildMonCodeFile(model, mondatalist, out pathfile, out filename))
                        {
                            Error = "监管码上报文件生成失败";
                            return status;
                        }
                        else
                        {
                            //暂时验证
                            if (Evsatra.Common.SysCommon.Global.GetInstance().IsReportedOutYZ)
                            {
                                // Only the outbound types 321, 202, 205 and 206 are checked, and
                                // only when IsReportedOutYZ is on. Inbound 102 and 103 skip the
                                // check.
                                if (model.Name == "321" ||
                                    model.Name == "202" ||
                                    model.Name == "205"
                                    || model.Name == "206")//出库单据类型才做这个验证
                                {
                                    string strErrorMonCode = "";
                                    int lognErrorMoncode = 0;
                                    foreach (MonCodeInfo model1 in mondatalist)
                                    {
                                        if (!string.IsNullOrEmpty(model1.Code))
                                        {
                                            // Every non-empty code is queried. Each failing one is
                                            // counted and appended with a trailing ";", so two
                                            // failures give "A;B;".
                                            if (!Evsatra.Base.DrugCode.EntPartner.queryDrugInfoFromCodeList(model1.Code))//监管码是否存在入库信息
                                            {
                                                lognErrorMoncode += 1;
                                                strErrorMonCode = strErrorMonCode + model1.Code + ";";
                                            }
                                        }
                                    }
                                    if (lognErrorMoncode > 0)
                                    {
                                        // The default button is the second one, Cancel, so
                                        // pressing Enter stops the upload. Only OK continues past
                                        // the missing-stock warning.
                                        var tslt = MessageBox.Show(string.Format("单据[{0}]监管码[{1}]没有入库信息，是否继续上报监管码出库单据？", model.CorpOrderID, strErrorMonCode), "供应商删除提示", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                                        if (tslt != DialogResult.OK)
                                        {
                                            Error = "已经停止监管码上报！";
                                            modelUpMon = null;
                                            return false;
                                        }
                                    }
                                }
                            }
                            //正式时间
                            DateTime now = commonService.GetNow();
                            // Company data is looked up with empty arguments, and its RefSeqNo and
                            // CorpName go with the upload.
                            Evsatra.Busi.Entity.JXC_S_CorpInfo corp = bll.GetCorpInfo("", "");
                            //上报文件
                            status = Evsatra.Base.DrugCode.EntPartner.uploadInOutBillInfo(model, pathfile, out Error,corp.RefSeqNo,corp.CorpName);                             
                            // All three timestamps take the same server time. UploadFileContent
                            // keeps the upload's Error text whether or not the upload succeeded.
                            modelUpMon.RptFileName = filename;
                            modelUpMon.DataType = model.Name;
                            modelUpMon.TrdNo = model.CorpOrderID;
                            modelUpMon.RptTime = now;
                            modelUpMon.CreatTime = now;
                            modelUpMon.ModifyTime = now;
                            modelUpMon.UploadFileContent = Error;
                            // Status 1 records a failed upload and 0 a successful one, matching
                            // the labels in CellFormatting.
                            if (!status)
                            {
                                modelUpMon.TreamentStatus = 1;
                            }
                            else
                            {
                                modelUpMon.TreamentStatus = 0;
                            }
                            // From here on, true means "built and attempted". The outcome of the
                            // upload itself is carried only in TreamentStatus.
                            status = true;
                            // The source document is marked IsBuildMCDFile regardless of the
                            // upload outcome. The table and key column follow the prefix: XH and
                            // CJ share JXC_Trd_LOMain by LoNo, while TR and TC both key on RtnNo
                            // in different tables.
                            if (TrdNo.Substring(0, 2).Equals("XS"))
                            {
                                commonService.UpdateFieldValue("JXC_Trd_SaleMain", "IsBuildMCDFile", "true", string.Format("SaleNo='{0}'", TrdNo.Replace("'", "''")));
                            }
                            else if (TrdNo.Substring(0, 2).Equals("GJ"))
                            {
                                commonService.UpdateFieldValue("JXC_Trd_BuyMain", "IsBuildMCDFile", "true", string.Format("InStkNo='{0}'", TrdNo.Replace("'", "''")));
                            }
                            else if (TrdNo.Substring(0, 2).Equals("TR"))
                            {
                                commonService.UpdateFieldValue("JXC_Trd_RtnInMain", "IsBuildMCDFile", "true", string.Format("RtnNo='{0}'", TrdNo.Replace("'", "''")));
                            }
                            else if (TrdNo.Substring(0, 2).Equals("TC"))
                            {
                                commonService.UpdateFieldValue("JXC_Trd_RtnOutMain", "IsBuildMCDFile", "true", string.Format("RtnNo='{0}'", TrdNo.Replace("'", "''")));
                            }
                            else if (TrdNo.Substring(0, 2).Equals("XH") || TrdNo.Substring(0, 2).Equals("CJ"))//抽检单据
                            {
                                commonService.UpdateFieldValue("JXC_Trd_LOMain", "IsBuildMCDFile", "true", string.Format("LoNo='{0}'", TrdNo.Replace("'", "''")));
                            }
                        }
                    }
                }
                // Reached with false when there were no codes or no header, after neither file nor
                // upload was attempted.
                return status;
            }
            catch (Exception ex)
            {
                // Any exception gives false with a fixed message. modelUpMon keeps whatever had
                // been assigned before the throw and is not null.
                Error = "监管码文件上报出现异常！";
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "监管码文件上报出现异常！", ex, false);
                return false;
            }
        }

        /// <summary>
        /// 监管码文件上报
        /// </summary>
        public void JGMUpfile(out string Error, out List<JXC_Trs_uploadMonCode> list)
        {
            //获取文件集合         
            list = new List<JXC_Trs_uploadMonCode>();
            // Reads the build folder directly. Only its top level is listed, so files already
            // moved into MonCodeBackup are not picked up again.
            DirectoryInfo dirInfo = new DirectoryInfo(Evsatra.Common.SysCommon.Global.GetInstance().MCDBuildFilePath);
            //监管码文件生成路径
            string dirPath = Evsatra.Common.SysCommon.Global.GetInstance().MCDBuildFilePath;
            //存放获取监管码文件数据
            Dictionary<string, string> dic = new Dictionary<string, string>();
            try
            {
                // Error is reset, then overwritten by each upload. After the loop it holds only
                // the last file's message.
                Error = "";
                FileInfo[] arrlist = dirInfo.GetFiles();
                for (int i = 0; i < arrlist.Length; i++)
                {
                    FileInfo fl = arrlist[i];
                    // Only names ending in lowercase ".xml" qualify, so "A.XML" is skipped.
                    if (fl.Name.ToString().Substring(fl.Name.Length - 4).Equals(".xml"))
                    {
                        JXC_Trs_uploadMonCode modelUpMon = new JXC_Trs_uploadMonCode();
                        // Server time is read for each file, so files in one run can carry
                        // slightly different timestamps.
                        DateTime now = commonService.GetNow();
                        string pathfile = dirPath + @"\" + fl.Name; ;
                        MainMonCodeInfo model = new MainMonCodeInfo();
                        string errorMonCode = "";
                        List<string> listStr = new List<string>();
                        //获取单据主信息
                        model = GetMainMonCode(pathfile, out listStr);
                        //暂时验证//出库单需要验证
                        if (Evsatra.Common.SysCommon.Global.GetInstance().IsReportedOutYZ)
                        {
                            if (model.Name == "321"
                                || model.Name == "202"
                                || model.Name == "205"
                                || model.Name == "206")//出库单据才做此验证
                            {
                                int lognErrorMoncode = 0;
                                if (listStr.Count > 0)
                                {
                                    foreach (string str in listStr)
                                    {
                                        if (!Evsatra.Base.DrugCode.EntPartner.queryDrugInfoFromCodeList(str))
                                        {
                                            lognErrorMoncode += 1;
                                            errorMonCode = errorMonCode + str + ";";
                                        }
                                    }
                                }
                                if (lognErrorMoncode > 0)
                                {
                                    var tslt = MessageBox.Show(string.Format("单据[{0}]监管码[{1}]没有入库信息，是否继续上报监管码出库单据？", model.CorpOrderID, errorMonCode), "供应商删除提示", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                                    if (tslt != DialogResult.OK)
                                    {
                                        // Declining ends the whole loop, not just this file. That
                                        // file and any later ones get no record, while earlier
                                        // ones keep theirs.
                                        break;
                                    }
                                }
                            }
                        }
                        // Company data is fetched again for each file and its RefSeqNo and
                        // CorpName go with the upload.
                        Evsatra.Busi.Entity.JXC_S_CorpInfo corp = bll.GetCorpInfo("", "");
                        //上报监管码文件
                        if (!Evsatra.Base.DrugCode.EntPartner.uploadInOutBillInfo(model, pathfile, out Error,corp.RefSeqNo,corp.CorpName))
                        {
                            // Unlike BuildMonCodeFile, the status comes from the service enum
                            // rather than literal numbers.
                            modelUpMon.TreamentStatus = (int)MonCodeReportService.UploadMonCodeStatus.UploadFail;
                        }
                        else
                        {
                            modelUpMon.TreamentStatus = (int)MonCodeReportService.UploadMonCodeStatus.uploadSuccess;
                        }
                        // The bare file name is stored so that the move step can match
                        // build-folder files against these records.
                        modelUpMon.RptFileName = fl.Name;
                        modelUpMon.DataType = model.Name;
                        modelUpMon.RptTime = now;
                        modelUpMon.UploadFileContent = Error;
                        modelUpMon.CreatTime = now;
                        modelUpMon.ModifyTime = now;
                        modelUpMon.TrdNo = model.CorpOrderID;
                        list.Add(modelUpMon);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop. list keeps the records made before the failing file,
                // and Error is replaced with a fixed message.
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "监管码文件上报出现异常！", ex, false);
                Error = "监管码文件上报出现异常！";
            }
        }

        /// <summary>
        /// 显示进程(监管码上报)
        /// </summary>
        private void showProcessJGMUpload()
        {
            // ShowDialog blocks until the completion handler sets DialogResult. DoEvents then
            // processes any messages queued while it was open.
            this.gifProcessJGMUpload.ShowDialog();
            System.Windows.Forms.Application.DoEvents();
        }

        //监管码文件数量
        private static int GetFileExists()
        {
            // Counts the same top-level, lowercase-".xml" files that JGMUpfile uploads. There is
            // no try block, so a bad path throws into btnupFile_Click's catch.
            DirectoryInfo dirInfo = new DirectoryInfo(Evsatra.Common.SysCommon.Global.GetInstance().MCDBuildFilePath);
            int sum1 = 0;
            FileInfo[] arrlist = dirInfo.GetFiles();
            for (int i = 0; i < arrlist.Length; i++)
            {
                FileInfo fl = arrlist[i];
                if (fl.Name.ToString().Substring(fl.Name.Length - 4).Equals(".xml"))
                {
                    sum1 += 1;
                }
            }
            return sum1;
        }

        /// <summary>
        /// 显示进程(单据解析)
        /// </summary>
        private void showProcessGetPreocess()
        {
            // Same modal-wait pattern as the upload dialog; bgwGetProcess_RunWorkerCompleted is
            // what closes this one.
            this.gifProcessGetPreocess.ShowDialog();
            System.Windows.Forms.Application.DoEvents();
        }

        //主单实体转换
        public MainMonCodeInfo ConvertToMainMonModel(string TrdNo)
        {
            //给主单据赋值            
            MainMonCodeInfo model = new MainMonCodeInfo();
            // An unknown prefix returns a model with only default fields, which is not null, so
            // BuildMonCodeFile still goes on if codes exist. Every branch takes Actor from the
            // global setting when it is set, otherwise from the document, and stamps ActDate with
            // server time.
            if (TrdNo.Substring(0, 2).Equals("XS"))//销售
            {
                JXC_Trd_SaleMain modelSalesMain = new JXC_Trd_SaleMain();
                modelSalesMain = bll.GetSaleMainModel(TrdNo);
                // A sale is outbound with type 321, and the customer data goes on the code lines
                // in ConvToMonCodeInfo.
                model.EventID = "StockOut";
                model.Name = "321";
                model.CorpOrderID = TrdNo;
                if (!string.IsNullOrEmpty(Evsatra.Common.SysCommon.Global.GetInstance().Actor))
                {
                    model.Actor = Evsatra.Common.SysCommon.Global.GetInstance().Actor;
                }
                else
                {
                    model.Actor = modelSalesMain.OperName;
                }
                model.ActDate = Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(commonService.GetNow());
            }
            else if (TrdNo.Substring(0, 2).Equals("GJ"))//购进
            {
                JXC_Trd_BuyMain modelBuyMain = new JXC_Trd_BuyMain();
                modelBuyMain = bll.GetBuyMainModel(TrdNo);
                model.EventID = "StockIn";
                model.Name = "102";
                model.CorpOrderID = TrdNo;
                if (!string.IsNullOrEmpty(Evsatra.Common.SysCommon.Global.GetInstance().Actor))
                {
                    model.Actor = Evsatra.Common.SysCommon.Global.GetInstance().Actor;
                }
                else
                {
                    model.Actor = modelBuyMain.MakerName;
                }
                model.ActDate = Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(commonService.GetNow());
                // A purchase needs the supplier's CorpMonCode. Without it the header is null and
                // BuildMonCodeFile produces nothing for this document.
                JXC_B_Seller modelCorp = bll.GetCorpModel(modelBuyMain.SupplierID);
                if (modelCorp == null || string.IsNullOrEmpty(modelCorp.CorpMonCode))
                {
                    return null;
                }
                model.FromCorpID = modelCorp.CorpMonCode;//供应商监管码
                model.FromCorpName = modelCorp.SupplierName;
            }
            else if (TrdNo.Substring(0, 2).Equals("TR"))//销售退单
            {
                JXC_Trd_RtnInMain modelRtnInMain = new JXC_Trd_RtnInMain();
                modelRtnInMain = bll.GetRtnInMainModel(TrdNo);
                model.EventID = "StockIn";
                model.Name = "103";
                model.OutBillNo = "";//指对应原始出库单据编号
                model.ReturnType = modelRtnInMain.ReturnType.ToString();
                // ReturnType is passed on as its integer text. ReturnCase is "1" only when it
                // equals the 质量问题退回销售 member, otherwise blank.
                if (modelRtnInMain.ReturnType == (int)MonCodeReportService.ReturnType.质量问题退回销售)
                {

                    model.ReturnCase = "1";
                }
                else
                {
                    model.ReturnCase = "";
                }
                model.CorpOrderID = TrdNo;
                if (!string.IsNullOrEmpty(Evsatra.Common.SysCommon.Global.GetInstance().Actor))
                {
                    model.Actor = Evsatra.Common.SysCommon.Global.GetInstance().Actor;
                }
                else
                {
                    model.Actor = modelRtnInMain.MakerName;
                }
                model.ActDate = Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(commonService.GetNow());
                // A sales return sends no source party, so FromCorpID stays blank.
                model.FromCorpID = "";//医疗机构监管码
            }
            else if (TrdNo.Substring(0, 2).Equals("TC"))//购进退单
            {

                JXC_Trd_RtnOutMain modelRtnOutMain = new JXC_Trd_RtnOutMain();
                modelRtnOutMain = bll.GetRtnOutMainModel(TrdNo);
                model.EventID = "StockOut";
                model.Name = "202";//退出单据
                model.InCorpOrderID = "";//指对应原始入库单据
                model.ReturnType = modelRtnOutMain.ReturnType.ToString();
                if (modelRtnOutMain.ReturnType == (int)MonCodeReportService.ReturnType.质量问题退回销售)
                {

                    model.ReturnCase = "1";
                }
                else
                {
                    model.ReturnCase = "";
                }
                model.CorpOrderID = TrdNo;
                if (!string.IsNullOrEmpty(Evsatra.Common.SysCommon.Global.GetInstance().Actor))
                {
                    model.Actor = Evsatra.Common.SysCommon.Global.GetInstance().Actor;
                }
                else
                {
                    model.Actor = modelRtnOutMain.MakerName;
                }
                model.ActDate = Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(commonService.GetNow());
                // As with purchases, a purchase return without the supplier's CorpMonCode yields
                // null, and the document is not reported.
                JXC_B_Seller modelCodp = bll.GetCorpModel(modelRtnOutMain.SupplierID);
                if (modelCodp == null || string.IsNullOrEmpty(modelCodp.CorpMonCode))
                {
                    return null;
                }
                model.ToCorpID = modelCodp.CorpMonCode;
            }
            else if (TrdNo.Substring(0, 2).Equals("XH"))//销毁调整单
            {
                JXC_Trd_LOMain modelLomain = new JXC_Trd_LOMain();
                modelLomain = bll.GetLOMainModel(TrdNo);
                model.EventID = "StockOut";
                model.Name = "205";
                model.InCorpOrderID = "";
                model.ReturnType = "";
                model.ReturnCase = "";
                // DestroyReason is sent as text and, when it equals ReturnType.过期, also sets
                // ReturnCase to "1".
                model.DestoryType = modelLomain.DestroyReason.ToString();
                if (modelLomain.DestroyReason == (int)MonCodeReportService.ReturnType.过期)
                {
                    //销毁原因为过期时需上报过期信息
                    model.ReturnCase = "1";
                }
                // The executor and supervisor names and their ID numbers are copied from the
                // destruction document.
                model.DestructionExecutor = modelLomain.DestroyExecutor;
                model.DestrExecutorCID = modelLomain.DestroyExecutorNum;
                model.DestructionSupervisor = modelLomain.DestroySupervisor;
                model.DestrSupervisorCID = modelLomain.DestroySupervisorNum;
                model.CorpOrderID = TrdNo;
                if (!string.IsNullOrEmpty(Evsatra.Common.SysCommon.Global.GetInstance().Actor))
                {
                    model.Actor = Evsatra.Common.SysCommon.Global.GetInstance().Actor;
                }
                else
                {
                    model.Actor = modelLomain.MakerName;
                }
                model.ActDate = Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(commonService.GetNow());
            }
            else if (TrdNo.Substring(0, 2).Equals("CJ"))//抽检调整单
            {
                JXC_Trd_LOMain modelLomain = new JXC_Trd_LOMain();
                modelLomain = bll.GetLOMainModel(TrdNo);
                model.EventID = "StockOut";
                // Sampling sets only the type, number, actor and time, with no partner or reason
                // fields.
                model.Name = "206";
                model.CorpOrderID = TrdNo;
                if (!string.IsNullOrEmpty(Evsatra.Common.SysCommon.Global.GetInstance().Actor))
                {
                    model.Actor = Evsatra.Common.SysCommon.Global.GetInstance().Actor;
                }
                else
                {
                    model.Actor = modelLomain.MakerName;
                }
                model.ActDate = Evsatra.Base.Utility.DataTypeConvert.datetime_to_string(commonService.GetNow());
            }
            return model;
        }
        //药品明细实体转换
        public List<MonCodeInfo> ConvToMonCodeInfo(string TrdNo)
        {
            //给监管码类表赋值
            List<MonCodeInfo> listTemp = new List<MonCodeInfo>();
            // XH lines come from the adjustment detail rather than the code table, and every line
            // is added even with an empty MonCode. No lines gives an empty list, not null.
            if (TrdNo.Substring(0, 2).Equals("XH"))
            {
                JXC_Trd_LOMain modelLomain = new JXC_Trd_LOMain();
                List<JXC_Trd_LOList> listLolist = new List<JXC_Trd_LOList>();
                // This local query hides the form's query field, so the grid filter is unaffected.
                string query = " LoNo = '" + TrdNo.Replace("'", "''") + "'";
                listLolist = bll.GetLOList(query,"");
                modelLomain = bll.GetLOMainModel(TrdNo);
                foreach (JXC_Trd_LOList model in listLolist)
                {
                    listTemp.Add(new MonCodeInfo()
                    {
                        Code = model.MonCode,
                        Actor = modelLomain.MakerID == null ? "" : modelLomain.MakerID.ToString(),//出库
                        ActDate = modelLomain.AdjSubmitTime.ToString(),//出库
                        CorpOrderID = "", //出库
                        CorpProductID = "",
                        CorpBatchNo = model.BatchNo,//出库
                        ProduceDate = model.MftDate.ToString()//出库
                    }
                    );
                }
            }
            else
            {
                // Every other prefix reads code rows by TrdNo. No rows returns null, which
                // BuildMonCodeFile treats the same as an empty list.
                string temp = string.Format(" {0}='{1}' ", "TrdNo", TrdNo.Replace("'", "''"));
                List<JXC_Trd_MonCode> listmon = bll.GetMonCodeList(temp, "");
                if (listmon != null && listmon.Count > 0)
                {
                    foreach (JXC_Trd_MonCode model in listmon)
                    {
                        // Rows without a code are skipped, so a document whose rows all lack codes
                        // returns an empty list.
                        if (!string.IsNullOrEmpty(model.MonCode))//是否存在监管码
                        {
                            MonCodeInfo model1 = new MonCodeInfo();
                            // The sale header is fetched again for each code row, and its
                            // ClientCard and IDType are copied onto that line.
                            if (TrdNo.Substring(0, 2).Equals("XS"))//销售
                            {
                                JXC_Trd_SaleMain modelSalesMain = new JXC_Trd_SaleMain();
                                modelSalesMain = bll.GetSaleMainModel(TrdNo);
                                model1.Code = model.MonCode;
                                model1.CustomerID = modelSalesMain.ClientCard;//出库
                                model1.CustomerIDType = modelSalesMain.IDType.ToString();//出库
                            }
                            else if (TrdNo.Substring(0, 2).Equals("GJ") || TrdNo.Substring(0, 2).Equals("TC"))//购进、购进退单
                            {
                                // Purchase and purchase return lines carry only the code.
                                model1.Code = model.MonCode;
                            }
                            else if (TrdNo.Substring(0, 2).Equals("TR"))//销售退单
                            {
                                // Sales return lines carry the customer's IDNum and IDType from
                                // the return header, which is fetched again for each row.
                                JXC_Trd_RtnInMain modelRtnInMain = new JXC_Trd_RtnInMain();
                                modelRtnInMain = bll.GetRtnInMainModel(TrdNo);
                                model1.Code = model.MonCode;
                                model1.UpperCorpOrderID = "";//指原始出库单据编号
                                model1.CustomerID = modelRtnInMain.IDNum;//出库
                                model1.CustomerIDType = modelRtnInMain.IDType.ToString();//出库
                            }
                            else if (TrdNo.Substring(0, 2).Equals("CJ"))//抽检调整单
                            {
                                model1.Code = model.MonCode;
                            }
                            // A coded row is added even when no branch matched, such as an unknown
                            // prefix, leaving a MonCodeInfo with no fields set.
                            listTemp.Add(model1);
                        }
                    }
                }
                else { return null; }
            }
            return listTemp;
        }

        //文件删除
        public void DeleteFile(List<string> list)
        {
            // Missing paths and empty entries are skipped. The first exception stops the remaining
            // deletions and is only logged.
            try
            {
                if (list.Count > 0)
                {
                    foreach (string path in list)
                    {
                        if (!string.IsNullOrEmpty(path))
                        {
                            if (File.Exists(path))
                            {
                                File.Delete(path);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "删除上报文件出现异常！", ex, false);
            }
        }

        /// <summary>
        /// 监管码文件上传（线程）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwJGMUpload_DoWork(object sender, DoWorkEventArgs e)
        {
            // Files already in the build folder are uploaded first, then each document in dsMon is
            // built and uploaded, and finally all records are saved and the matching files moved.
            try
            {
                //移动至备份文件
                DirectoryInfo dirInfo = new DirectoryInfo(Evsatra.Common.SysCommon.Global.GetInstance().MCDBuildFilePath);
                // The backup subfolder, which Upfail and bgwGetProcess_DoWork read from later.
                string dirPath = Evsatra.Common.SysCommon.Global.GetInstance().MCDBuildFilePath + @"\MonCodeBackup";
                List<JXC_Trs_uploadMonCode> list = new List<JXC_Trs_uploadMonCode>();
                string errorupload = "";
                JGMUpfile(out errorupload, out list);
                if (dsMon.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsMon.Tables[0].Rows)
                    {
                        string Error = "";
                        JXC_Trs_uploadMonCode model = new JXC_Trs_uploadMonCode();
                        // Runs on the worker thread, including the outbound-check prompt inside
                        // BuildMonCodeFile.
                        bool built = BuildMonCodeFile(dr[0].ToString(), out Error, out model);
                        // Each failure overwrites e.Result, so only the last failing document's
                        // message survives.
                        if (!built)
                        {
                            if (!string.IsNullOrEmpty(Error))
                            {
                                e.Result = Error;
                            }
                            else
                            {
                                e.Result = "监管码文件上报失败！";
                            }
                        }
                        if (built && model != null)//暂时验证
                        {
                            list.Add(model);
                        }
                    }
                }
                // The build error is kept aside because the summary below overwrites e.Result.
                object buildError = e.Result;
                if (list.Count > 0)
                {
                    // Files are moved only after the insert succeeds. If saving fails they stay in
                    // the build folder and are picked up by the next upload.
                    if (bll.AddUploadMonCode(list))
                    {
                        if (!Directory.Exists(dirPath))
                        {
                            Directory.CreateDirectory(dirPath);
                        }
                        FileInfo[] arrlist = dirInfo.GetFiles();
                        for (int i = 0; i < arrlist.Length; i++)
                        {
                            FileInfo fl = arrlist[i];
                            if (fl.Name.ToString().Substring(fl.Name.Length - 4).Equals(".xml") && list.Exists(m => m.RptFileName == fl.Name))
                            {
                                // Every .xml at the top of the build folder that has a status
                                // record is moved, including ones whose upload failed. Resending reads them back from
                                // MonCodeBackup. The copy overwrites a same-named file already in
                                // the backup, then the original is deleted.
                                File.Copy(dirInfo + @"\" + fl.Name, dirPath + @"\" + fl.Name, true);
                                File.Delete(dirInfo + @"\" + fl.Name);
                            }
                        }                        
                        // Reported whenever the insert succeeds, even if some uploads in the list
                        // failed with status 1.
                        e.Result = "已经完成监管码上报工作！";
                    }
                    else
                    {
                        e.Result = "监管码上报失败！";
                    }
                }
                else
                {
                    // Reached when no file and no document produced a record.
                    e.Result = "无监管码文件上报！";
                }
                if (buildError != null)
                {
                    // Build errors come first and the summary follows on a new line, for example
                    // "监管码上报文件生成失败" then "已经完成监管码上报工作！".
                    e.Result = buildError + "\r\n" + e.Result;
                }
            }
            catch (Exception ex)
            {
                // After an exception e.Result holds whatever was last set, possibly a build error
                // or null, and that is what the completion handler shows.
                ErrorHandler.LogError("Evsatra.Frm.MonCodeMange", "线程执行失败！", ex, true);
            }
        }

        /// <summary>
        /// 监管码文件上传完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwJGMUpload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Setting DialogResult closes the modal progress dialog. btnupFile_Click resumes once
            // this handler returns.
            gifProcessJGMUpload.DialogResult = System.Windows.Forms.DialogResult.OK;
            if (e.Result != null)
            {
                // Nothing is shown when the worker left no result, for example after an exception
                // before any message was set.
                Evsatra.Base.Utility.CommonUtil.ShowInformation(e.Result.ToString());
            }
            // The refresh re-reads the filter controls and returns to page 1, so the new records
            // appear under the current filter.
            btnSearch_Click(null, null);

        }

        /// <summary>
        /// 解析动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwGetProcess_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Parse results refer to uploaded files, which by now sit in the backup folder.
                string dirPath = Evsatra.Common.SysCommon.Global.GetInstance().MCDBuildFilePath + @"\MonCodeBackup";
                // The range comes from the date control at the time the worker runs, not from the
                // stored query.
                GetBillProcess(dirPath, timeSpan1.dtpStartDate.Value, timeSpan1.dtpEndDate.Value, true);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "线程执行失败！", ex, false);

            }
        }
        /// <summary>
        /// 解析动作完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwGetProcess_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Rebinds the current page without recounting, so the pager keeps its previous total.
            gifProcessGetPreocess.DialogResult = System.Windows.Forms.DialogResult.OK;
            dgvMonCodetList_BindingDataSourceChanged(null, null);
        }

        /// <summary>
        /// 上报失败重新上报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Only rows that are not successful open the error-file dialog. Success is judged by
            // the uploadSuccess enum value.
            try
            {
                if (this.dgvMonCodetList.CurrentRow != null)
                {
                    // Maps the current row to its entity. Its RptFileName tells the dialog which
                    // file to handle.
                    JXC_Trs_uploadMonCode model = dgvMonCodetList.GetModelByRow<JXC_Trs_uploadMonCode>(dgvMonCodetList.CurrentRow);
                    if (model.TreamentStatus == (int)MonCodeReportService.UploadMonCodeStatus.uploadSuccess)
                    {
                        Evsatra.Base.Utility.CommonUtil.ShowInformation("该文件已经上报成功，不需要重新上报！");
                    }
                    else
                    {
                        frmMonCodeErrorFile form = new frmMonCodeErrorFile();
                        form.FileName = model.RptFileName;
                        DialogResult result = form.ShowDialog();
                        if (result == DialogResult.OK)
                        {

                            // The grid is rebound only when the dialog returns OK, so a cancelled
                            // dialog leaves the page as it was.
                            dgvMonCodetList_BindingDataSourceChanged(null, null);
                            int index = dgvMonCodetList.CurrentRow.Index;
                        }
                    }
                }
                else
                {
                    // Shown when there is no current row, for example on an empty grid.
                    Evsatra.Base.Utility.CommonUtil.ShowInformation("请选择要操作的行！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "处理异常信息窗体初始化失败！", ex, true);
            }
        }

        /// <summary>
        /// 批量重新上报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btBatch_Click(object sender, EventArgs e)
        {
            // Only the hardware key is checked here; CSHStatus is not checked before a batch
            // resend.
            if (!GlobalDrugCode.GetInstance().isKey())
            {
                Evsatra.Base.Utility.CommonUtil.ShowInformation("未检查到key设备，请检查是否正确安装key!");
                return;
            }

            int dowork = 1;
            // Same start-then-block pattern as the upload button; bgwUploadFail_RunWorkerCompleted
            // closes the dialog.
            this.bgwUploadFail.RunWorkerAsync(dowork);
            showProcessUploadFail();
        }
        /// <summary>
        /// 显示重新上报监管码（遍历工作进度条）
        /// </summary>
        private void showProcessUploadFail()
        {
            this.gifProcessUploadFail.ShowDialog();
            System.Windows.Forms.Application.DoEvents();
        }

        private void bgwUploadFail_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //原始文件地址
                DirectoryInfo yuanshi = new DirectoryInfo(Evsatra.Common.SysCommon.Global.GetInstance().MCDBuildFilePath);
                //备份文件地址
                string beifen = Evsatra.Common.SysCommon.Global.GetInstance().MCDBuildFilePath + @"\MonCodeBackup";
                List<JXC_Trs_uploadMonCode> list = new List<JXC_Trs_uploadMonCode>();
                List<JXC_Trs_uploadMonCode> listmodel = new List<JXC_Trs_uploadMonCode>();
                // Takes every row with status 1, regardless of the date range, number or status
                // shown in the grid.
                List<JXC_Trs_uploadMonCode> ulist = bll.GetListUploadMonCodeByQuery(" TreamentStatus=1 ", "");
                string errorupload = "";
                ConsoleAPI.WriteLine("数量......."+ulist.Count);
                foreach (JXC_Trs_uploadMonCode model in ulist)
                {
                    if (model.TreamentStatus == 1)
                    {
                        // Upfail yields at most one record per file. It yields none when
                        // SetEncryptionFile fails, the name is not .xml, or the user declines the
                        // outbound check.
                        Upfail(out errorupload, out list, model.RptFileName);
                        ConsoleAPI.WriteLine("数量。。。。。。。"+list.Count);
                        if (list.Count == 1)
                        {
                           listmodel.Add(list[0]);
                        }
                        else if (list.Count > 1)
                        {
                            foreach (JXC_Trs_uploadMonCode mode2 in list)
                            { 
                                listmodel.Add(mode2);
                            }
                        }
                    }
                }
                ConsoleAPI.WriteLine("数量"+listmodel.Count);
                if (listmodel.Count > 0)
                {
                    // Resent rows are updated in place rather than added. The resent files are
                    // already in MonCodeBackup; an .xml in the build folder moves there only when
                    // it has a status row, so an unsent one stays for the next upload.
                    if (bll.UpdateUploadMonCode(listmodel))
                    {
                        // The backup folder is created if needed, because the move below copies
                        // into it.
                        if (!Directory.Exists(beifen))
                        {
                            Directory.CreateDirectory(beifen);
                        }
                        FileInfo[] arrlist = yuanshi.GetFiles();
                        for (int i = 0; i < arrlist.Length; i++)
                        {
                            FileInfo fl = arrlist[i];
                            if (fl.Name.ToString().Substring(fl.Name.Length - 4).Equals(".xml") && listmodel.Exists(m => m.RptFileName == fl.Name))
                            {
                                File.Copy(yuanshi + @"\" + fl.Name, beifen + @"\" + fl.Name, true);
                                File.Delete(yuanshi + @"\" + fl.Name);
                            }
                        }

                        // Reported when the update succeeds, even if some resends failed again and
                        // kept status 1.
                        e.Result = "已经完成监管码上报工作！";
                    }
                    else
                    {
                        e.Result = "监管码上报失败！";
                    }
                }
                else
                {
                    // Reached when no failed row produced a record, for example when every file
                    // was skipped.
                    e.Result = "无监管码文件上报！";
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeMange", "线程执行失败！", ex, true);
            }
        }

        private void bgwUploadFail_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closes the batch progress dialog, shows the summary, then refreshes from page 1
            // under the current filter.
            gifProcessUploadFail.DialogResult = System.Windows.Forms.DialogResult.OK;
            if (e.Result != null)
            {
                Evsatra.Base.Utility.CommonUtil.ShowInformation(e.Result.ToString());
            }
            btnSearch_Click(null, null);
        }

        //失败重新上报
        public void Upfail(out string Error, out List<JXC_Trs_uploadMonCode> list, string filename)
        {
            //获取文件集合         
            list = new List<JXC_Trs_uploadMonCode>();
            //获取备份文件
            string dirPath = Evsatra.Common.SysCommon.Global.GetInstance().MCDBuildFilePath + @"\MonCodeBackup\";
            try
            {
                // Error stays empty on the early returns below, so the caller cannot tell a
                // skipped file from an upload that reported no message.
                Error = "";
                    // Names not ending in lowercase ".xml" produce no record and no message.
                    if (filename.ToString().Substring(filename.Length - 4).Equals(".xml"))
                    {
                        // SetEncryptionFile must succeed on the backup copy before it is parsed.
                        // On failure a message is shown and the list stays empty.
                        if (!Evsatra.Base.DrugCode.EntPartner.SetEncryptionFile(dirPath + @"\" + filename))
                        {
                            Evsatra.Base.Utility.CommonUtil.ShowInformation("文件解密失败！");
                            return;
                        }
                        JXC_Trs_uploadMonCode modelupload = new JXC_Trs_uploadMonCode();
                        DateTime now = commonService.GetNow();
                        // The path is the backup folder plus the stored name, so resends use the
                        // copy moved there by the upload workers.
                        string pathfile = dirPath +filename;
                        MainMonCodeInfo model = new MainMonCodeInfo();
                        string errorMonCode = "";
                        List<string> listStr = new List<string>();
                        //获取单据主信息
                        model = GetMainMonCode(pathfile, out listStr);
                        //暂时验证//出库单需要验证
                        if (Evsatra.Common.SysCommon.Global.GetInstance().IsReportedOutYZ)
                        {
                            if (model.Name == "321"
                                || model.Name == "202"
                                || model.Name == "205"
                                || model.Name == "206")//出库单据才做此验证
                            {
                                int lognErrorMoncode = 0;
                                if (listStr.Count > 0)
                                {
                                    foreach (string str in listStr)
                                    {
                                        if (!Evsatra.Base.DrugCode.EntPartner.queryDrugInfoFromCodeList(str))
                                        {
                                            lognErrorMoncode += 1;
                                            errorMonCode = errorMonCode + str + ";";
                                        }
                                    }
                                }
                                if (lognErrorMoncode > 0)
                                {
                                    var tslt = MessageBox.Show(string.Format("单据[{0}]监管码[{1}]没有入库信息，是否继续上报监管码出库单据？", model.CorpOrderID, errorMonCode), "供应商删除提示", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                                    if (tslt != DialogResult.OK)
                                    {
                                        // Declining leaves the list empty, so this row keeps
                                        // status 1 and is picked again by the next batch.
                                        return;
                                    }
                                }
                            }
                        }
                        // Company data supplies RefSeqNo and CorpName for the upload, as in the
                        // first-time upload paths.
                        Evsatra.Busi.Entity.JXC_S_CorpInfo corp = bll.GetCorpInfo("", "");
                        //上报监管码文件
                        if (!Evsatra.Base.DrugCode.EntPartner.uploadInOutBillInfo(model, pathfile, out Error, corp.RefSeqNo, corp.CorpName))
                        {
                            ConsoleAPI.WriteLine("上传失败！！！！！！！！！！！！！！！！！！！！！！！");
                            // Failure keeps the record at UploadFail. The ConsoleAPI line only
                            // writes a marker.
                            modelupload.TreamentStatus = (int)MonCodeReportService.UploadMonCodeStatus.UploadFail;
                        }
                        else
                        {
                            modelupload.TreamentStatus = (int)MonCodeReportService.UploadMonCodeStatus.uploadSuccess;
                        }
                        // The original file name and the document number from the file are kept,
                        // and all three timestamps are renewed to server time.
                        modelupload.RptFileName = filename;
                        modelupload.DataType = model.Name;
                        modelupload.RptTime = now;
                        modelupload.UploadFileContent = Error;
                        modelupload.CreatTime = now;
                        modelupload.ModifyTime = now;
                        modelupload.TrdNo = model.CorpOrderID;
                        list.Add(modelupload);                    
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a missing file, leaves the list empty and sets a fixed
                // error.
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "监管码文件重新上报出现异常！", ex, false);
                Error = "监管码文件重新上报出现异常！";
            }
        }

        private void dgvMonCodetList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the header row, so clicks on the header are ignored.
                if (e.RowIndex > -1)
                {
                    // Index 9 is BtUpload, the tenth column added in the designer. ColumnIndex is
                    // the position in Columns, not the display order, so user column reordering
                    // does not change it.
                    if (e.ColumnIndex == 9)
                    {
                        // Resending needs the hardware key, the same check the batch and upload
                        // buttons make.
                        if (!GlobalDrugCode.GetInstance().isKey())
                        {
                            Evsatra.Base.Utility.CommonUtil.ShowInformation("未检查到key设备，请检查是否正确安装key!");
                            return;
                        }
                        // The current row's entity is passed as the worker argument, and DoWork
                        // reads it back from e.Argument.
                        this.bgwUploadFailOne.RunWorkerAsync(dgvMonCodetList.GetModelByRow<JXC_Trs_uploadMonCode>(dgvMonCodetList.CurrentRow));
                        showProcessUploadFailOne();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeMange", "监管码文件上报失败!", ex, true);
            }
        }

        /// <summary>
        /// 显示进程(重新上报)
        /// </summary>
        private void showProcessUploadFailOne()
        {
            // Blocks until bgwUploadFailOne_RunWorkerCompleted sets DialogResult, then flushes
            // pending messages.
            this.gifProcessUploadFailOne.ShowDialog();
            System.Windows.Forms.Application.DoEvents();
        }

        //重新上报
        private void bgwUploadFailOne_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string errorupload = string.Empty;

                // The as-cast gives null for any other argument type. Then nothing is done and
                // e.Result stays null, so no message appears.
                JXC_Trs_uploadMonCode model = e.Argument as JXC_Trs_uploadMonCode;
                JXC_Trs_uploadMonCode modelupload = new JXC_Trs_uploadMonCode();
                List<JXC_Trs_uploadMonCode> modeluploadlist = new List<JXC_Trs_uploadMonCode>();
                //原始文件地址
                DirectoryInfo yuanshi = new DirectoryInfo(Evsatra.Common.SysCommon.Global.GetInstance().MCDBuildFilePath);
                //备份文件地址
                string beifen = Evsatra.Common.SysCommon.Global.GetInstance().MCDBuildFilePath + @"\MonCodeBackup";
                if (model != null)
                {
                    // A row already marked successful is resent only after the user confirms; any
                    // other status goes straight to the resend.
                    if (model.TreamentStatus == (int)MonCodeReportService.UploadMonCodeStatus.uploadSuccess)
                    {
                        if (Evsatra.Base.Utility.CommonUtil.ShowQuestion("此单据已经上报成功，是否重新上报！"))
                        {
                            UpLoadFailOne(e, ref errorupload, model, ref modelupload, modeluploadlist, yuanshi, beifen);
                        }
                    }
                    else
                    {
                        UpLoadFailOne(e, ref errorupload, model, ref modelupload, modeluploadlist, yuanshi, beifen);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeMange", "线程执行失败！", ex, true);
            }
        }

        /// <summary>
        /// Rebuilds the report from the document's current data through BuildMonCodeFile, rather
        /// than resending the backup file, then updates the existing status row and moves the
        /// matching build-folder file into the backup.
        /// </summary>
        private void UpLoadFailOne(DoWorkEventArgs e, ref string errorupload, JXC_Trs_uploadMonCode model, ref JXC_Trs_uploadMonCode modelupload, List<JXC_Trs_uploadMonCode> modeluploadlist, DirectoryInfo dirInfo, string dirPath)
        {
            // A build failure or declined check ends here with the build error or a generic
            // message. No record is updated.
            if (!BuildMonCodeFile(model.TrdNo, out errorupload, out modelupload))
            {
                if (!string.IsNullOrEmpty(errorupload))
                {
                    e.Result = errorupload;
                }
                else
                {
                    e.Result = "监管码上报失败！";
                }
                return;
            }
            // A successful build always sets modelupload, so this normally adds the single record.
            if (modelupload != null)//暂时验证
            {
                modeluploadlist.Add(modelupload);
            }
            if (modeluploadlist.Count > 0)
            {
                ConsoleAPI.WriteLine("modeluploadlist[0].TreamentStatus======="+modeluploadlist[0].TreamentStatus);
                ConsoleAPI.WriteLine("modeluploadlist[0].UploadFileContent======="+modeluploadlist[0].UploadFileContent);
                // The record is updated rather than inserted, since the row being resent already
                // exists in the upload table.
                if (bll.UpdateUploadMonCode(modeluploadlist))
                {
                    if (!Directory.Exists(dirPath))
                    {
                        Directory.CreateDirectory(dirPath);
                    }
                    FileInfo[] arrlist = dirInfo.GetFiles();
                    for (int i = 0; i < arrlist.Length; i++)
                    {
                        FileInfo fl = arrlist[i];
                        // Only the file named in the rebuilt record is moved, overwriting any
                        // older backup copy of the same name.
                        if (fl.Name.ToString().Substring(fl.Name.Length - 4).Equals(".xml") && modeluploadlist.Exists(m => m.RptFileName == fl.Name))
                        {
                            File.Copy(dirInfo + @"\" + fl.Name, dirPath + @"\" + fl.Name, true);
                            File.Delete(dirInfo + @"\" + fl.Name);
                        }
                    }
                    // Reported once the update succeeds, whatever status the rebuilt upload
                    // received.
                    e.Result = "已经完成监管码上报工作！";
                }
                else
                {
                    e.Result = "监管码上报失败！";
                }
            }
            else
            {
                e.Result = "无监管码文件上报！";
            }
        }

        private void bgwUploadFailOne_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closes the single-row progress dialog, shows the result if any, then refreshes from
            // page 1.
            gifProcessUploadFailOne.DialogResult = System.Windows.Forms.DialogResult.OK;
            if (e.Result != null)
            {
                Evsatra.Base.Utility.CommonUtil.ShowInformation(e.Result.ToString());
            }
            btnSearch_Click(null, null);
        }
    }
}
