/*
 * A WinForms form that lists locally stored upload records for supervision-code documents and
 * keeps them in step with the supervision platform. Searching first runs bgwGetProcess, which
 * pages through the platform's processing results and writes them into the local table. It then
 * rebuilds the shared query string and rebinds the grid one page at a time through the pager. The
 * grid's button column runs bgwUploadFailOne, which re-uploads one record whose status is 3. That
 * path builds the header model and the code list from the document tables, generates and uploads
 * the file, stores the new status, and moves the generated XML into a backup folder. Each
 * background run is paired with a modal progress dialog that the matching RunWorkerCompleted
 * handler closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using System.IO;
using Evsatra.Base.DrugCode;
using Evsatra.Base.UserCrl.CommonFrm;

namespace Evsatra.Frm.MonCodeManage.MonCodeReport
{
    public partial class frmMonCodePaltInfo : Form
    {
        /// <summary>
        /// WHERE fragment shared by the load, the search completion and the grid binding;
        /// dgvMonCodetList_BindingDataSourceChanged reads it, so it must be rebuilt before the
        /// pager is reset and the grid is rebound.
        /// </summary>
        string query = "";        //查询条件
        MonCodeReportService bll = new MonCodeReportService();
        CommonService commonService = new CommonService();
        GifProcess gifProcessJGMUpload = new GifProcess();
        GifProcess gifProcessUploadFailOne = new GifProcess();
        List<JXC_Trs_uploadMonCode> list = new List<JXC_Trs_uploadMonCode>();
        List<JXC_Trs_uploadMonCode> listSetMonCode = new List<JXC_Trs_uploadMonCode>();
        GifProcess gifProcessGetPreocess = new GifProcess();
        public frmMonCodePaltInfo()
        {
            InitializeComponent();
        }
        public int Flag { get; set; }
        /// <summary>
        /// Blocks the UI thread with a modal progress dialog until bgwGetProcess_RunWorkerCompleted
        /// sets its DialogResult, which closes it; the worker must already be started before this
        /// call.
        /// </summary>
        private void showProcessGetPreocess()
        {
            gifProcessGetPreocess.ShowDialog();
            Application.DoEvents();
        }
        #region 初始化
        /// <summary>
        /// 绑定Combo
        /// </summary>
        private void BindCmBox()
        {
            // The combo offers -1 (all), 2 and 3; the query builders treat index 0 as "status 2 or
            // 3", so the list order matters.
            ComboBoxItemService service = new ComboBoxItemService();
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> fileStatus = new List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem>();

            fileStatus.Add(new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem() { Value = "-1", Text = "全部" });
            fileStatus.Add(new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem() { Value = "2", Text = "解析成功" });
            fileStatus.Add(new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem() { Value = "3", Text = "解析失败" });

            cbFileStatus.DataSource = fileStatus;
            cbFileStatus.DisplayMember = "Text";
            cbFileStatus.ValueMember = "Value";
        }

        /// <summary>
        /// 从平台查询状态并更新本地表
        /// </summary>
        /// <param name="isShow">为真表示无数据时显示提示框</param>
        private void GetBillProcess(string dirPath, DateTime dtStar, DateTime dtEnd, bool isShow)
        {
            // Pages through platform results in chunks of 50, starting at page 1. For 120 records
            // the calls return 50, 50 and 20 rows, and the loop returns after the third call
            // because 20 is less than 50. For exactly 100 records a third call returns 0 rows and
            // the loop breaks instead.
            List<JXC_Trs_uploadMonCode> list = new List<JXC_Trs_uploadMonCode>();
            int start = 1;
            int limit = 50;
            while (true)
            {
                list = EntPartner.queryBillProcess(dtStar, dtEnd, start, limit);
                if (list.Count > 0)
                {
                    // The backup files for this page are deleted only when the local update
                    // succeeds; a failed update shows a message and still moves on to the next
                    // page.
                    if (bll.UpdateUploadMonCode(list))
                    {
                        foreach (var modelten in list)
                        {
                            // Status 2 shows as 解析成功 in the grid. For those rows the copy kept
                            // under dirPath is removed, matched by RptFileName.
                            if (modelten.TreamentStatus == 2)
                            {
                                if (System.IO.File.Exists(dirPath + "\\" + modelten.RptFileName))
                                {
                                    System.IO.File.Delete(dirPath + "\\" + modelten.RptFileName);
                                }
                            }
                        }
                    }
                    else
                    {
                        CommonUtil.ShowInformation("平台单据查询失败！");
                    }

                    //如果查询出来的数据大于0，则page加1，等待下一次查询数据
                    start += 1;
                    //如果查询的数据小于limit的数，则结束查询
                    if (list.Count < limit)
                    {
                        return;
                    }
                }
                else
                {
                    // The isShow message below is reached only through this break, that is, when a
                    // page comes back empty; returning early on a short page skips it.
                    break;
                }
            }
            //如果查询不到数据，则提示无数据
            if (isShow)
            {
                CommonUtil.ShowInformation("没有获取到解析结果！");
            }
        }

        /// <summary>
        /// 窗体加载，按默认条件查询本地上报记录
        /// </summary>
        private void frmMonCodePalt_Load(object sender, EventArgs e)
        {
            try
            {
                // Sets the default range to 20 days back through tomorrow, 21 days in total, which
                // passes the 30-day limit that btnSearch_Click enforces.
                StyleSet.SetDataGridView(dgvMonCodetList);
                //初始化查询时间
                DateTime dtNow = CommonService.GetInstance().GetNow();
                timeSpan1.dtpEndDate.Value = dtNow.AddDays(1);
                timeSpan1.dtpStartDate.Value = dtNow.AddDays(-20);
                BindCmBox();
                //查询条件
                this.query = string.Format(" RptTime between '{0}' and '{1}'  ", DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value));
                if (!string.IsNullOrEmpty(txtNumber.Text))
                {
                    this.query = query + " and trdno='" + txtNumber.Text.Replace("'", "''") + "' ";
                }
                if (cbFileStatus.SelectedIndex > 0)
                {
                    this.query += string.Format(" and TreamentStatus={0}", cbFileStatus.SelectedValue);
                }
                else
                {
                    this.query += " and (TreamentStatus=2 or TreamentStatus=3)";
                }
                // The record count is set before PageIndex is reset, so the pager knows the total
                // number of pages when page 1 is bound.
                this.page_list.RecordCount = this.bll.GetCountUploadMonCode(this.query);
                this.page_list.PageIndex = 1;
                this.dgvMonCodetList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "窗体初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// 
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The span uses the full DateTime values, fractional days included. For example, 30.5
            // days is rejected, while a range from day 1 to day 31 at the same time of day
            // (exactly 30) is accepted.
            DateTime dtStart = this.timeSpan1.dtpStartDate.Value;
            DateTime dtEnd = this.timeSpan1.dtpEndDate.Value;
            double span = (dtEnd - dtStart).TotalDays;
            if (span > 30)
            {
                CommonUtil.ShowInformation("开始日期和结束日期相差天数不得大于30天！");
                return;
            }

            int flag = 1;
            // The worker starts before the modal progress dialog opens. The dialog keeps the UI
            // blocked until RunWorkerCompleted closes it and reloads the grid.
            this.bgwGetProcess.RunWorkerAsync(flag);
            showProcessGetPreocess();
        }

        /// <summary>
        /// 跳转到FrmMonCodeErrorFile，查看异常信息或重新提交数据
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvMonCodetList.CurrentRow != null)
                {
                    // Rows with status 2 are refused; any other status opens frmMonCodeErrorFile
                    // for that record's file name.
                    JXC_Trs_uploadMonCode selModel = this.dgvMonCodetList.GetModelByRow<JXC_Trs_uploadMonCode>(this.dgvMonCodetList.CurrentRow);
                    if (selModel.TreamentStatus == 2)
                    {
                        CommonUtil.ShowInformation("该文件已经上报并且解析成功，不需要重新上报！");
                        return;
                    }
                    frmMonCodeErrorFile frm = new frmMonCodeErrorFile() { FileName = selModel.RptFileName };
                    DialogResult result = frm.ShowDialog();
                    // Only a DialogResult of OK reloads the current page, using the existing query
                    // and page index.
                    if (result == DialogResult.OK)
                    {
                        this.dgvMonCodetList_BindingDataSourceChanged(null, null);
                        int rowIndex = this.dgvMonCodetList.CurrentRow.Index;
                    }
                }
                else
                {
                    CommonUtil.ShowInformation("请选择要操作的行！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "处理异常信息窗体初始化失败！", ex, true);
            }
        }

        /// <summary>
        /// 详细信息
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvMonCodetList.CurrentRow != null)
                {
                    int index = this.dgvMonCodetList.CurrentRow.Index;
                    // Reads the entity bound to the current row and shows it in the detail dialog;
                    // nothing is reloaded afterwards.
                    JXC_Trs_uploadMonCode rowModel = this.dgvMonCodetList.GetModelByRowIndex<JXC_Trs_uploadMonCode>(index);
                    frmMonCodeDetail frm = new frmMonCodeDetail() { Model = rowModel };
                    DialogResult result = frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "详细信息加载失败！", ex, true);
            }
        }
        /// <summary>
        /// Fetches one page of records matching the shared query using the pager's current
        /// PageIndex and PageSize. The pager event and the reload paths all call this handler
        /// directly with null arguments.
        /// </summary>
        private void dgvMonCodetList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            List<JXC_Trs_uploadMonCode> dataSource = bll.GetListUploadMonCode(query, this.page_list.PageIndex, this.page_list.PageSize, "");
            dgvMonCodetList.DataSource = dataSource;
            page_list.SetBtnState();
        }
        private void dgvMonCodetList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Replaces stored codes with labels for display only. Values not listed, and null
            // values, are shown unchanged.
            DataGridViewColumn col = this.dgvMonCodetList.Columns[e.ColumnIndex];
            //格式化文件类型
            if (col.Name == "DataType")
            {
                // The six codes match the Name values that ConvertToMainMonModel assigns per
                // document prefix: 321 sales, 102 purchase, 103 return in, 202 return out, 205
                // destruction, 206 sampling.
                if (e.Value != null && e.Value.ToString() == "102")
                {
                    e.Value = "购进";
                }
                if (e.Value != null && e.Value.ToString() == "103")
                {
                    e.Value = "销售退入";
                }
                if (e.Value != null && e.Value.ToString() == "202")
                {
                    e.Value = "购进退出";
                }
                if (e.Value != null && e.Value.ToString() == "205")
                {
                    e.Value = "销毁";
                }
                if (e.Value != null && e.Value.ToString() == "206")
                {
                    e.Value = "抽检";
                }
                if (e.Value != null && e.Value.ToString() == "321")
                {
                    e.Value = "销售";
                }
            }
            //格式化处理方式
            if (col.Name == "TreamentStatus")
            {
                // The status values 0 and 1 come from BuildMonCodeFile (upload succeeded or
                // failed); 2 and 3 are the parse results stored from the platform query.
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "0")
                        e.Value = "上报成功";
                    else if (e.Value.ToString() == "1")
                        e.Value = "上报失败";
                    else if (e.Value.ToString() == "2")
                        e.Value = "解析成功";
                    else if (e.Value.ToString() == "3")
                        e.Value = "解析失败";
                }
            }
        }
        #endregion
        /// <summary>
        /// A page change reuses the current query, so filters edited in the panel take effect only
        /// after another search.
        /// </summary>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            dgvMonCodetList_BindingDataSourceChanged(null, null);
        }
        private void dgvMonCodetList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row; for other rows the double-clicked row is the current
            // row, which btnDetail_Click reads.
            if (e.RowIndex > -1)
            {
                btnDetail_Click(null, null);
            }
        }
        /// <summary>
        /// With a handler attached, DataGridView does not raise its default error dialog for
        /// formatting or binding errors; they are dropped here.
        /// </summary>
        private void dgvMonCodetList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        #region 从监管中心平台查询码流转出库的上报情况
        /// <summary>
        /// Runs on a worker thread and reads the date range for the platform query. Exceptions are
        /// logged without a message box so the completion handler still runs and closes the
        /// progress dialog.
        /// </summary>
        private void bgwGetProcess_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //监管中心平台码流转出库单解析
                string dirPath = Global.GetInstance().MCDBuildFilePath + "\\MonCodeBackup";
                // The false argument means an empty platform result gives no message on this path.
                GetBillProcess(dirPath, timeSpan1.dtpStartDate.Value, timeSpan1.dtpEndDate.Value, false);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "线程执行失败！", ex, false);
            }
        }
        private void bgwGetProcess_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the modal progress dialog first lets the UI continue. The local query is
            // then rebuilt from the current filter controls, so the grid reflects what
            // GetBillProcess just wrote.
            this.gifProcessGetPreocess.DialogResult = DialogResult.OK;
            query = string.Format(" RptTime between '{0}' and '{1}'  ", DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value));
            if (!string.IsNullOrEmpty(txtNumber.Text))
            {
                query = query + " and trdno='" + txtNumber.Text.Replace("'", "''") + "' ";
            }
            if (cbFileStatus.SelectedIndex > 0)
            {
                query += string.Format(" and TreamentStatus={0}", cbFileStatus.SelectedValue);
            }
            else
            {
                this.query += " and (TreamentStatus=2 or TreamentStatus=3)";
            }
            // Resets to page 1 because the new count can be smaller than the previous page number.
            page_list.RecordCount = bll.GetCountUploadMonCode(query);
            page_list.PageIndex = 1;
            this.dgvMonCodetList_BindingDataSourceChanged(null, null);
        }
        #endregion
        #region 监管上报主表、子表、删除
        private void dgvMonCodetList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    // Column index 9 is BtUpload, the tenth column in the Columns order set in the
                    // designer. ColumnIndex follows that collection order, not the display order,
                    // so user column reordering does not change it.
                    if (e.ColumnIndex == 9)
                    {
                        //重新上传
                        if (!GlobalDrugCode.GetInstance().isKey())
                        {
                            CommonUtil.ShowInformation("未检查到key设备，请检查是否正确安装key!");
                            return;
                        }
                        // Passes the clicked row's entity to the worker; bgwUploadFailOne_DoWork
                        // re-uploads only records with status 3.
                        this.bgwUploadFailOne.RunWorkerAsync(this.dgvMonCodetList.GetModelByRow<JXC_Trs_uploadMonCode>(this.dgvMonCodetList.CurrentRow));
                        showProcessUploadFailOne();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeMange", "监管码文件上报失败!", ex, true);
                return;
            }
        }
        /// <summary>
        /// Same modal pattern as showProcessGetPreocess, closed by
        /// bgwUploadFailOne_RunWorkerCompleted.
        /// </summary>
        private void showProcessUploadFailOne()
        {
            gifProcessUploadFailOne.ShowDialog();
            Application.DoEvents();
        }

        /// <summary>
        /// Sets e.Result to a message string on each handled path. Rows with status 0 or 1 leave it
        /// null, so no message is shown for them.
        /// </summary>
        private void bgwUploadFailOne_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string error = string.Empty;
                JXC_Trs_uploadMonCode model = e.Argument as JXC_Trs_uploadMonCode;
                JXC_Trs_uploadMonCode modelupload = new JXC_Trs_uploadMonCode();
                List<JXC_Trs_uploadMonCode> modeluploadlist = new List<JXC_Trs_uploadMonCode>();
                //获取路径信息  
                DirectoryInfo dirInfo = new DirectoryInfo(Global.GetInstance().MCDBuildFilePath);
                // The backup folder sits under the build path; UpLoadFailOne moves the regenerated
                // XML there after the database update.
                string dirPath = Global.GetInstance().MCDBuildFilePath + "\\MonCodeBackup";
                if (model != null)
                {
                    if (model.TreamentStatus == 2)
                    {
                        e.Result = "此单据已经解析成功，不能再次上报！";
                    }
                    else if (model.TreamentStatus == 3)//处理状态为解析失败
                    {
                        UpLoadFailOne(e, ref error, model, ref modelupload, modeluploadlist, dirInfo, dirPath);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeMange", "线程执行失败！", ex, true);
            }
        }

        /// <summary>
        /// When BuildMonCodeFile fails, its error text is used, or a default message if the text is
        /// empty. The user cancelling the missing-stock prompt reaches this path with "已经停止监管码上报！".
        /// </summary>
        private void UpLoadFailOne(DoWorkEventArgs e, ref string errorupload, JXC_Trs_uploadMonCode model, ref JXC_Trs_uploadMonCode modelupload, List<JXC_Trs_uploadMonCode> modeluploadlist, DirectoryInfo dirInfo, string dirPath)
        {
            //根据单据号重新上报监管码文件
            if (!BuildMonCodeFile(model.TrdNo, out errorupload, out modelupload))
            {
                if (string.IsNullOrEmpty(errorupload))
                {
                    e.Result = "监管码上报失败！";
                }
                else
                {
                    e.Result = errorupload;
                }
                return;
            }
            //处理状态为0、1时，添加到集合中，用于修改数据表记录
            if (modelupload != null)
            {
                // BuildMonCodeFile returns a non-null model whenever it returns true, so the list
                // holds at most this one record here.
                modeluploadlist.Add(modelupload);
            }
            //修改数据表（修改由处理状态为3更改为0或1）
            if (modeluploadlist.Count > 0)
            {
                // Files are moved only after the table update succeeds. Each .xml file in the
                // build folder whose name matches the record's RptFileName is copied into the
                // backup folder, overwriting any existing copy, and then deleted from the build
                // folder.
                if (bll.UpdateUploadMonCode(modeluploadlist))
                {
                    if (!Directory.Exists(dirPath))
                    {
                        Directory.CreateDirectory(dirPath);
                    }
                    System.IO.FileInfo[] fileList = dirInfo.GetFiles();
                    for (int j = 0; j < fileList.Length; j++)
                    {
                        System.IO.FileInfo file = fileList[j];
                        //后缀为.xml的文件备份，删除之前上传的
                        if (file.Name.ToString().Substring(file.Name.Length - 4).Equals(".xml") && modeluploadlist.Exists(m => m.RptFileName == file.Name))
                        {
                            System.IO.File.Copy(dirInfo + "\\" + file.Name, dirPath + "\\" + file.Name, true);
                            System.IO.File.Delete(dirInfo + "\\" + file.Name);
                        }
                    }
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
        /// <summary>
        /// Closes the progress dialog, shows any message, then runs the full search again. That
        /// search repeats the 30-day check, the platform query and the grid reload.
        /// </summary>
        private void bgwUploadFailOne_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            gifProcessUploadFailOne.DialogResult = DialogResult.OK;
            if (e.Result != null)
            {
                CommonUtil.ShowInformation(e.Result.ToString());
            }
            btnSearch_Click(null, null);

        }
        #endregion
        #region 监管码文件生成
        /// <summary>
        /// 生成监管码文件之后并把监管码文件上报给监管中心
        /// 单据生成相应的监管码文件
        /// </summary>
        /// <param name="TrdNo"></param>
        public bool BuildMonCodeFile(string TrdNo, out string Error, out Evsatra.Busi.Entity.JXC_Trs_uploadMonCode modelUpMon)
        {
            // The first two characters of TrdNo select the document type: XS, GJ, TR, TC, XH or
            // CJ. The result is true once a file has been generated and an upload attempted,
            // whatever the upload outcome, because that outcome is stored in
            // modelUpMon.TreamentStatus instead.
            Error = ""; modelUpMon = new Evsatra.Busi.Entity.JXC_Trs_uploadMonCode();
            //上传监管码文件是否成功处理
            bool isOk = false;
            List<string> list = new List<string>();
            try
            {
                MainMonCodeInfo modelmain = new MainMonCodeInfo();
                List<MonCodeInfo> modelList = new List<MonCodeInfo>();
                //销售单据
                if ((TrdNo.Substring(0, 2)).Equals("XS"))
                {
                    JXC_Trd_SaleMain sellmainmodel = new JXC_Trd_SaleMain();
                    sellmainmodel = bll.GetSaleMainModel(TrdNo);
                }
                else if ((TrdNo.Substring(0, 2)).Equals("GJ"))//购进单据
                {
                    JXC_Trd_BuyMain buymainmodel = new JXC_Trd_BuyMain();
                    buymainmodel = bll.GetBuyMainModel(TrdNo);
                }
                else if ((TrdNo.Substring(0, 2)).Equals("TR"))
                {
                    JXC_Trd_RtnInMain RtnInmainmodel = new JXC_Trd_RtnInMain();
                    RtnInmainmodel = bll.GetRtnInMainModel(TrdNo);
                }
                else if ((TrdNo.Substring(0, 2)).Equals("TC"))
                {
                    JXC_Trd_RtnOutMain RtnOutmainmodel = new JXC_Trd_RtnOutMain();
                    RtnOutmainmodel = bll.GetRtnOutMainModel(TrdNo);
                }
                else if ((TrdNo.Substring(0, 2)).Equals("XH"))
                {
                    JXC_Trd_LOMain lomainmodel = new JXC_Trd_LOMain();
                    lomainmodel = bll.GetLOMainModel(TrdNo);
                }
                else if ((TrdNo.Substring(0, 2)).Equals("CJ"))
                {
                    JXC_Trd_LOMain lomainmodel = new JXC_Trd_LOMain();
                    lomainmodel = bll.GetLOMainModel(TrdNo);
                }
                //调用转化方法，转化成监管上报所要的类
                modelmain = ConvertToMainMonModel(TrdNo);
                //调用转化方法，转化成监管上报所要的类
                modelList = ConvToMonCodeInfo(TrdNo);
                //如果存在监管码列表
                if (modelList != null && modelList.Count > 0)
                {
                    if (modelmain != null)
                    {
                        //上报信息到监管中心的参数（监管上报路径、RefSeqNO值、CorpName值）
                        string dirPath = "";
                        //生成监管码文件
                        string filename = "";
                        // bll.BuildMonCodeFile supplies the directory used for the upload and the
                        // file name recorded in RptFileName.
                        if (!bll.BuildMonCodeFile(modelmain, modelList, out dirPath, out filename))
                        {
                            Error = "监管码上报文件生成失败";
                            return isOk;
                        }
                        //取是否上报数据到监管平台的值
                        if (Global.GetInstance().IsReportedOutYZ)
                        {
                            // For the four outbound types (sales, return out, destruction,
                            // sampling), each non-empty code is checked on the platform. Failing
                            // codes are joined with ";". For example, two failures give count 2
                            // and "A;B;".
                            if ((modelmain.Name == "321") || (modelmain.Name == "202") || (modelmain.Name == "205") || modelmain.Name == "206")
                            {
                                string mon = "";
                                int count = 0;
                                foreach (var model in modelList)
                                {
                                    if (!string.IsNullOrEmpty(model.Code))
                                    {
                                        if (!EntPartner.queryDrugInfoFromCodeList(model.Code))
                                        {
                                            count++;
                                            mon += model.Code + ";";
                                        }
                                    }
                                }
                                if (count > 0)
                                {
                                    // Cancel is the default button. Anything but OK stops the
                                    // upload, returns false and nulls the model, so the caller
                                    // adds no record.
                                    DialogResult dr = MessageBox.Show(string.Format("单据[{0}]监管码[{1}]没有入库信息，是否继续上报监管码出库单据？", modelmain.CorpOrderID, mon), "供应商删除提示", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                                    if (dr != System.Windows.Forms.DialogResult.OK)
                                    {
                                        Error = "已经停止监管码上报！";
                                        modelUpMon = null;
                                        return false;
                                    }
                                }
                            }
                        }
                        DateTime timelog = CommonService.GetInstance().GetNow();
                        JXC_S_CorpInfo CorpInfomodel = bll.GetCorpInfo("", "");
                        // The upload's error text is stored in UploadFileContent, and its result
                        // sets the status: 0 on success, 1 on failure.
                        isOk = EntPartner.uploadInOutBillInfo(modelmain, dirPath, out Error, CorpInfomodel.RefSeqNo, CorpInfomodel.CorpName);
                        //插入数据表的实体modelupload赋值
                        modelUpMon.RptFileName = filename; modelUpMon.DataType = modelmain.Name; modelUpMon.TrdNo = modelmain.CorpOrderID; modelUpMon.RptTime = timelog;
                        modelUpMon.CreatTime = timelog; modelUpMon.ModifyTime = timelog; modelUpMon.UploadFileContent = Error;
                        if (!isOk)
                        {
                            modelUpMon.TreamentStatus = 1;
                        }
                        else
                        {
                            modelUpMon.TreamentStatus = 0;
                        }

                        // Forced to true so the caller still stores the record when the upload
                        // itself failed; the stored status 1 records that outcome.
                        isOk = true;
                        //改变销售单或者购进单或者退货入单或者退货出单或者LO单的字段值为true
                        string trdNoSql = TrdNo.Replace("'", "''");
                        if ((TrdNo.Substring(0, 2)).Equals("XS"))
                        {
                            commonService.UpdateFieldValue("JXC_Trd_SaleMain", "IsBuildMCDFile", "true", "SaleNo='" + trdNoSql + "'");
                        }
                        else if ((TrdNo.Substring(0, 2)).Equals("GJ"))//购进单据
                        {
                            commonService.UpdateFieldValue("JXC_Trd_BuyMain", "IsBuildMCDFile", "true", "InStkNo='" + trdNoSql + "'");
                        }
                        else if ((TrdNo.Substring(0, 2)).Equals("TR"))
                        {
                            commonService.UpdateFieldValue("JXC_Trd_RtnInMain", "IsBuildMCDFile", "true", "RtnNo='" + trdNoSql + "'");
                        }
                        else if ((TrdNo.Substring(0, 2)).Equals("TC"))
                        {
                            commonService.UpdateFieldValue("JXC_Trd_RtnOutMain", "IsBuildMCDFile", "true", "RtnNo='" + trdNoSql + "'");
                        }
                        else if ((TrdNo.Substring(0, 2)).Equals("XH") || (TrdNo.Substring(0, 2)).Equals("CJ"))
                        {
                            commonService.UpdateFieldValue("JXC_Trd_LOMain", "IsBuildMCDFile", "true", "LoNo='" + trdNoSql + "'");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception returns false with a fixed message and leaves modelUpMon as the
                // freshly created, unfilled model.
                Error = "监管码文件上报出现异常！"; ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "监管码文件上报出现异常！", ex, false);
                return false;
            }
            return isOk;
        }
        /// <summary>
        /// 转换为上传监管中心文件头文件的实体类
        /// </summary>
        /// <param name="TrdNo"></param>
        /// <returns></returns>
        public MainMonCodeInfo ConvertToMainMonModel(string TrdNo)
        {
            // Each prefix sets EventID (StockIn or StockOut), the type code in Name, and
            // CorpOrderID. Actor comes from the global setting when it is non-empty, otherwise
            // from the document's operator or maker. ActDate is the current time from the common
            // service, not the document date.
            MainMonCodeInfo model = new MainMonCodeInfo();//转换为监管上报所要的类
            if ((TrdNo.Substring(0, 2)).Equals("XS"))//销售单据
            {
                JXC_Trd_SaleMain sellmodel = new JXC_Trd_SaleMain();
                sellmodel = bll.GetSaleMainModel(TrdNo);
                model.EventID = "StockOut";
                model.Name = "321";
                model.CorpOrderID = TrdNo;
                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    model.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    model.Actor = sellmodel.OperName;
                }

                model.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
            }
            else if ((TrdNo.Substring(0, 2)).Equals("GJ"))//购进单据
            {
                JXC_Trd_BuyMain buymodel = new JXC_Trd_BuyMain();
                buymodel = bll.GetBuyMainModel(TrdNo);
                model.EventID = "StockIn";
                model.Name = "102";
                model.CorpOrderID = TrdNo;
                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    model.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    model.Actor = buymodel.MakerName;
                }

                model.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());

                // A purchase needs the supplier's CorpMonCode as FromCorpID; without it the method
                // returns null and no file is built.
                JXC_B_Seller Sellermodel = bll.GetCorpModel(buymodel.SupplierID);
                if (Sellermodel != null && !string.IsNullOrEmpty(Sellermodel.CorpMonCode))
                {
                    model.FromCorpID = Sellermodel.CorpMonCode;
                    model.FromCorpName = Sellermodel.SupplierName;
                }
                else
                {
                    return null;
                }
            }
            else if ((TrdNo.Substring(0, 2)).Equals("TR"))
            {
                JXC_Trd_RtnInMain RtnInmodel = new JXC_Trd_RtnInMain();
                RtnInmodel = bll.GetRtnInMainModel(TrdNo);
                model.EventID = "StockIn";
                model.Name = "103";
                model.OutBillNo = "";
                // Return type 6 sets ReturnCase to "1"; any other type leaves it empty. The TC
                // branch applies the same rule.
                model.ReturnType = RtnInmodel.ReturnType.ToString();
                if (RtnInmodel.ReturnType == 6)
                {
                    model.ReturnCase = "1";
                }
                else
                {
                    model.ReturnCase = "";
                }
                model.CorpOrderID = TrdNo;
                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    model.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    model.Actor = RtnInmodel.MakerName;
                }
                model.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
                model.FromCorpID = "";
            }
            else if ((TrdNo.Substring(0, 2)).Equals("TC"))
            {
                JXC_Trd_RtnOutMain RtnOutmodel = new JXC_Trd_RtnOutMain();
                RtnOutmodel = bll.GetRtnOutMainModel(TrdNo);
                model.EventID = "StockOut";
                model.Name = "202";
                model.InCorpOrderID = "";
                model.ReturnType = RtnOutmodel.ReturnType.ToString();
                if (RtnOutmodel.ReturnType == 6)
                {
                    model.ReturnCase = "1";
                }
                else
                {
                    model.ReturnCase = "";
                }

                model.CorpOrderID = TrdNo;
                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    model.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    model.Actor = RtnOutmodel.MakerName;
                }
                model.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());

                // A return out needs the supplier's CorpMonCode as ToCorpID; a missing supplier or
                // an empty code returns null.
                JXC_B_Seller Sellermodel = bll.GetCorpModel(RtnOutmodel.SupplierID);
                if (Sellermodel != null && !string.IsNullOrEmpty(Sellermodel.CorpMonCode))
                {
                    model.ToCorpID = Sellermodel.CorpMonCode;
                }
                else
                {
                    return null;
                }
            }
            else if ((TrdNo.Substring(0, 2)).Equals("XH"))
            {
                JXC_Trd_LOMain lomodel = new JXC_Trd_LOMain();
                lomodel = bll.GetLOMainModel(TrdNo);
                model.EventID = "StockOut";
                model.Name = "205";
                model.InCorpOrderID = "";
                model.ReturnType = "";
                model.ReturnCase = "";
                // Destruction reason 4 sets ReturnCase to "1". The destruction executor and
                // supervisor and their ID numbers are copied from the LO header.
                model.DestoryType = lomodel.DestroyReason.ToString();
                if (lomodel.DestroyReason == 4)
                {
                    model.ReturnCase = "1";
                }
                model.DestructionExecutor = lomodel.DestroyExecutor;
                model.DestrExecutorCID = lomodel.DestroyExecutorNum;
                model.DestructionSupervisor = lomodel.DestroySupervisor;
                model.DestrSupervisorCID = lomodel.DestroySupervisorNum;
                model.CorpOrderID = TrdNo;
                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    model.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    model.Actor = lomodel.MakerName;
                }
                model.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
            }
            else if ((TrdNo.Substring(0, 2)).Equals("CJ"))
            {
                // Sampling shares the LO header table with destruction but sets only the common
                // fields.
                JXC_Trd_LOMain lomodel = new JXC_Trd_LOMain();
                lomodel = bll.GetLOMainModel(TrdNo);
                model.EventID = "StockOut";
                model.Name = "206";
                model.CorpOrderID = TrdNo;
                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    model.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    model.Actor = lomodel.MakerName;
                }
                model.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
            }
            return model;
        }
        /// <summary>
        /// 转换为上传监管中心的实体类
        /// </summary>
        /// <param name="TrdNo"></param>
        /// <returns></returns>
        public List<MonCodeInfo> ConvToMonCodeInfo(string TrdNo)
        {
            // XH documents read their codes from the LO detail rows. All other prefixes read
            // JXC_Trd_MonCode rows keyed by TrdNo and return null when there are none.
            List<MonCodeInfo> modelList = new List<MonCodeInfo>();//转换为监管上报所要的类列表
            if ((TrdNo.Substring(0, 2)).Equals("XH"))
            {
                JXC_Trd_LOMain lomainmodel = new JXC_Trd_LOMain();
                List<JXC_Trd_LOList> lolistmodel = new List<JXC_Trd_LOList>();
                string where = " LoNo = '" + TrdNo.Replace("'", "''") + "'";
                lolistmodel = bll.GetLOList( where,"");
                lomainmodel = bll.GetLOMainModel(TrdNo);
                // Every LO detail row is added, including rows with an empty MonCode. Actor is the
                // maker ID as text, or empty when it has no value.
                foreach (var model in lolistmodel)
                {
                    modelList.Add(new MonCodeInfo()
                    {
                        Code = model.MonCode,
                        Actor = lomainmodel.MakerID.HasValue ? lomainmodel.MakerID.ToString() : "",
                        ActDate = lomainmodel.AdjSubmitTime.ToString(),
                        CorpOrderID = "",
                        CorpProductID = "",
                        CorpBatchNo = model.BatchNo,
                        ProduceDate = model.MftDate.ToString()
                    });
                }
            }
            else
            {
                string where = string.Format(" {0}='{1}' ", "TrdNo", TrdNo.Replace("'", "''"));
                List<JXC_Trd_MonCode> monlist = bll.GetMonCodeList(where, "");
                if (monlist != null && monlist.Count > 0)
                {
                    foreach (var mon in monlist)
                    {
                        // Rows with an empty MonCode are skipped. For XS and TR the header is
                        // fetched again for each code to fill the customer ID and ID type.
                        if (!string.IsNullOrEmpty(mon.MonCode))
                        {
                            MonCodeInfo monCodeInfo = new MonCodeInfo();
                            if ((TrdNo.Substring(0, 2)).Equals("XS"))
                            {
                                JXC_Trd_SaleMain sellmodel = new JXC_Trd_SaleMain();
                                sellmodel = bll.GetSaleMainModel(TrdNo);
                                monCodeInfo.Code = mon.MonCode;
                                monCodeInfo.CustomerID = sellmodel.ClientCard;
                                monCodeInfo.CustomerIDType = sellmodel.IDType.ToString();
                            }
                            else if ((TrdNo.Substring(0, 2)).Equals("GJ") || (TrdNo.Substring(0, 2)).Equals("TC"))
                            {
                                monCodeInfo.Code = mon.MonCode;
                            }
                            else if ((TrdNo.Substring(0, 2)).Equals("TR"))
                            {
                                JXC_Trd_RtnInMain returnInMainmodel = new JXC_Trd_RtnInMain();
                                returnInMainmodel = bll.GetRtnInMainModel(TrdNo);
                                monCodeInfo.Code = mon.MonCode;
                                monCodeInfo.UpperCorpOrderID = "";
                                monCodeInfo.CustomerID = returnInMainmodel.IDNum;
                                monCodeInfo.CustomerIDType = returnInMainmodel.IDType.ToString();
                            }
                            else if ((TrdNo.Substring(0, 2)).Equals("CJ"))
                            {
                                monCodeInfo.Code = mon.MonCode;
                            }
                            // A prefix not matched above still adds an entry here, with no Code
                            // set.
                            modelList.Add(monCodeInfo);
                        }
                    }
                }
                else
                {
                    return null;
                }
            }

            return modelList;
        }
        /// <summary>
        /// 删除所有上传文件
        /// </summary>
        /// <param name="list"></param>
        public void DeleteFile(List<string> list)
        {
            // Deletes each listed path that is non-empty and exists. The try block wraps the whole
            // loop, so the first failure logs the error and skips the remaining paths.
            try
            {
                //过滤空所有值
                if (list.Count > 0)
                {
                    foreach (var namelist in list)
                    {
                        if (!string.IsNullOrEmpty(namelist))
                        {
                            if (System.IO.File.Exists(namelist))
                            {
                                System.IO.File.Delete(namelist);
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
        #endregion
    }

}
