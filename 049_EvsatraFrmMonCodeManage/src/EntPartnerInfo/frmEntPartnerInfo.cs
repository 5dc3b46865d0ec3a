/*
 * Lists, exports and manages the current company's trading partners, which are fetched from a
 * remote platform through EntPartner and shown one page at a time in the grid. Every long call
 * runs on a BackgroundWorker while the UI thread blocks on a modal GifProcess dialog, and the
 * worker's RunWorkerCompleted handler closes that dialog by setting its DialogResult. Searching
 * fills the shared list and totalRecords fields on the worker thread, then BindDgvEnt pushes them
 * into the grid and pager once the dialog has closed. Add, edit and delete refresh the grid by
 * re-running the search, and the sync button pulls every partner page into local storage through
 * EntPartnerService.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.DrugCode;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using System.Reflection;
using System.Data;
using Evsatra.Base.UserCrl.CommonFrm;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.MonCodeManage.EntPartnerInfo
{
    public partial class frmEntPartnerInfo : Form
    {
        public frmEntPartnerInfo()
        {
            // Must run before anything touches the designer-created controls, including the field
            // initializers' later use of the grid and pager.
            InitializeComponent();
        }

        /// <summary>
        /// Local service used both to save synced partners and to turn area codes into names during
        /// a search.
        /// </summary>
        EntPartnerService bll = new EntPartnerService();
        /// <summary>
        /// Each worker has its own dialog, because a form whose modal session has ended cannot be
        /// reused safely by another worker running at the same time.
        /// </summary>
        GifProcess gifProcessDLCorpMonCode = new GifProcess();//进度条
        GifProcess gifProcessDelCorpMonCode = new GifProcess();//进度条
        GifProcess gifProcessAddCorpMonCode = new GifProcess();//进度条
        /// <summary>
        /// Holds only the page most recently fetched by GetMyentPartnerList; the grid binds to it
        /// and the report exports it, so the export covers the current page, not every record.
        /// </summary>
        List<JXC_S_EntPartnerInfo> list = new List<JXC_S_EntPartnerInfo>();

        /// <summary>
        /// Written by the worker thread through the out parameter of queryMyEntPartnerInfoList and
        /// read on the UI thread in BindDgvEnt to size the pager.
        /// </summary>
        int totalRecords = 0;//总记录数
        string query = "";//查询语句
        /// <summary>
        /// Starts at 0 so that page changes raised before the first search do not trigger a query;
        /// only btnBSearch_Click sets it to 1.
        /// </summary>
        int isSearch = 0;//1代表正常查询，0代表重新生成分页控件的查询


        //线程执行过程中显示进度条
        private void showProcessDLCorpMonCode()
        {
            // ShowDialog blocks here until bgwDLCorpMonCode_RunWorkerCompleted sets the dialog's
            // DialogResult, so the caller resumes only after the worker has finished; DoEvents
            // then runs once after the dialog closes.
            gifProcessDLCorpMonCode.ShowDialog();
            Application.DoEvents();
        }
        //线程执行过程中显示进度条
        private void showProcessDelCorpMonCode()
        {
            gifProcessDelCorpMonCode.ShowDialog();
            Application.DoEvents();
        }

        /// <summary>
        /// 线程执行过程中显示进度条
        /// </summary>
        private void showProcessAddCorpMonCode()
        {
            gifProcessAddCorpMonCode.ShowDialog();
            Application.DoEvents();
        }


        private void frmEntPartnerInfo_Load(object sender, EventArgs e)
        {
            try
            {
                // Gives the name filter keyboard focus so the user can type a name and press
                // Enter, which triggers the search button set as AcceptButton.
                this.txtBName.Select();
                StyleSet.SetDataGridView(this.dgvEntPartnerInfo);//设置dgv样式
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(Assembly.GetExecutingAssembly().GetName().Name, "窗体初始化失败！", ex, true);
            }

        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                int i = 1;
                // The worker must be started before the modal dialog opens, since ShowDialog does
                // not return until the worker's completion handler closes it.
                bgwAddCorpMonCode.RunWorkerAsync(i);
                showProcessAddCorpMonCode();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(Assembly.GetExecutingAssembly().GetName().Name, "同步往来单位到本地出现异常！", ex, true);
            }
        }

        /// <summary>
        /// 新增往来单位按钮事件
        /// </summary>
        private void btnBAdd_Click(object sender, EventArgs e)
        {
            try
            {
                frmEntPartnerAdd child = new frmEntPartnerAdd();
                DialogResult result = child.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Passing null sender and args is fine here because the search handler reads
                    // neither.
                    this.btnBSearch_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(Assembly.GetExecutingAssembly().GetName().Name, "新增往来单位出现异常！", ex, true);
            }

        }

        /// <summary>
        /// 删除往来单位按钮事件
        /// </summary>
        private void btnBDel_Click(object sender, EventArgs e)
        {
            try
            {
                #region 验证选中行，并赋值

                if (this.dgvEntPartnerInfo.CurrentRow == null)
                {
                    CommonUtil.ShowInformation("请选择要操作的行！");
                    return;
                }

                //选中列索引
                int selectedRowIndex = this.dgvEntPartnerInfo.CurrentRow.Index;
                //根据dgv的选中行获取集合数据源的行
                JXC_S_EntPartnerInfo model = this.dgvEntPartnerInfo.GetModelByRowIndex<JXC_S_EntPartnerInfo>(selectedRowIndex);
                if (model == null)
                {
                    // A null model means the current grid row has no matching item in the bound
                    // data source, for example when nothing has been searched yet.
                    CommonUtil.ShowInformation("请先查询本企业往来单位，再删除往来单位！");
                    return;
                }

                #endregion

                #region 确认删除

                // Button2 makes Cancel the default, so pressing Enter does not delete.
                DialogResult tipResult = MessageBox.Show(string.Format("往来单位会直接删除，确定删除往来单位：({0})吗？", model.CorpName), "往来单位删除提示", MessageBoxButtons.OKCancel,
                                                          MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                if (tipResult != DialogResult.OK)
                {
                    return;
                }

                bgwDelCorpMonCode.RunWorkerAsync(model);
                showProcessDelCorpMonCode();

                // Runs only after the delete dialog has closed, that is after the worker finished,
                // so the refreshed page no longer shows the deleted partner when the deletion
                // succeeded.
                btnBSearch_Click(null, null);

                #endregion


            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(Assembly.GetExecutingAssembly().GetName().Name, "删除往来单位出现异常！", ex, true);
            }
        }

        /// <summary>
        /// 修改往来单位按钮事件
        /// </summary>
        private void btnBEdit_Click(object sender, EventArgs e)
        {
            try
            {
                #region 验证选中行，并赋值

                if (this.dgvEntPartnerInfo.CurrentRow == null)
                {
                    CommonUtil.ShowInformation("请选择要操作的行！");
                    return;
                }

                //选中列索引
                int selectedRowIndex = this.dgvEntPartnerInfo.CurrentRow.Index;
                //根据dgv的选中行获取集合数据源的行
                JXC_S_EntPartnerInfo model = this.dgvEntPartnerInfo.GetModelByRowIndex<JXC_S_EntPartnerInfo>(selectedRowIndex);
                if (model == null)
                {
                    CommonUtil.ShowInformation("请先查询本企业往来单位，再修改自定义编码！");
                    return;
                }

                #endregion

                #region 修改往来单位

                frmEntPartnerEdit child = new frmEntPartnerEdit();
                child.model = model;
                // Flag 1 opens the shared edit form in the mode used for changing the custom code;
                // the detail button opens the same form with flag 3.
                child.flag = 1;
                DialogResult result = child.ShowDialog();
                // The list is re-queried only when the child form reports OK, so cancelling leaves
                // the grid as it was.
                if (result == DialogResult.OK)
                {
                    this.btnBSearch_Click(null, null);
                }

                #endregion


            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(Assembly.GetExecutingAssembly().GetName().Name, "修改自定义编码出现异常！", ex, true);
            }
        }

        /// <summary>
        /// 往来单位详细信息按钮事件
        /// </summary>
        private void btnBDetail_Click(object sender, EventArgs e)
        {
            try
            {
                #region 验证选中行，并赋值

                if (this.dgvEntPartnerInfo.CurrentRow == null)
                {
                    CommonUtil.ShowInformation("请选择要操作的行！");
                    return;
                }

                //选中列索引
                int selectedRowIndex = this.dgvEntPartnerInfo.CurrentRow.Index;
                //根据dgv的选中行获取集合数据源的行
                JXC_S_EntPartnerInfo model = this.dgvEntPartnerInfo.GetModelByRowIndex<JXC_S_EntPartnerInfo>(selectedRowIndex);
                if (model == null)
                {
                    CommonUtil.ShowInformation("请先查询本企业往来单位，再查看详细信息！");
                    return;
                }

                #endregion

                #region 查看往来单位详细信息

                frmEntPartnerEdit child = new frmEntPartnerEdit();
                child.model = model;
                child.flag = 3;
                DialogResult result = child.ShowDialog();

                #endregion

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(Assembly.GetExecutingAssembly().GetName().Name, "查看详细信息出现异常！", ex, true);
            }
        }
        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnBSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Once set, later page changes in pageMain re-run this search with the new page
                // index and size.
                isSearch = 1;
                int i = 1;
                // If a previous search is still running, RunWorkerAsync throws
                // InvalidOperationException, which the catch below logs.
                bgwDLCorpMonCode.RunWorkerAsync(i);
                showProcessDLCorpMonCode();
                // The grid is rebound after every query, so an empty result clears the old rows.
                BindDgvEnt();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(Assembly.GetExecutingAssembly().GetName().Name, "查询失败！", ex, true);
            }
        }
        private void pageMain_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Page sizes from 1 to 50 are accepted; a size of 0 or above 50 is rejected and
                // the pager's selector is reset instead of querying.
                if (pageMain.PageSize <= 50 && pageMain.PageSize != 0)
                {
                    if (isSearch == 1)
                    {
                        btnBSearch_Click(null, null);
                    }
                }
                else
                {
                    CommonUtil.ShowInformation("每页数据最多不能超过50条！");
                    // Index 1 is the second entry in the size list, which the designer fills as
                    // 10, 15, 20 and so on, so the selector returns to 15.
                    pageMain.cbPageSize.SelectedIndex = 1;
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(Assembly.GetExecutingAssembly().GetName().Name, "翻页数据绑定失败", ex, true);
            }
        }

        /// <summary>
        /// 导出报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // Checks the in-memory page, not the grid, so the user must search before exporting.
            if (list.Count == 0)
            {
                CommonUtil.ShowInformation("往来单位数据为空！");
                return;
            }
            string strFileName = "往来单位信息";//文件名称
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the Excel 2003 .xls filter, not .xlsx.
            dialog.FilterIndex = 2;
            dialog.RestoreDirectory = true;
            dialog.FileName = strFileName;
            DialogResult dr = dialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string localFilePath = dialog.FileName.ToString();
                DataTable dt = new DataTable();
                try
                {

                    // ListToDataTable throws on an empty list; the Count check above already
                    // returns early in that case.
                    dt = ListToDataTable(list);

                    Application.DoEvents();
                    NPOIHelper.Export(dt, strFileName, localFilePath, dgvEntPartnerInfo);
                    CommonUtil.ShowInformation("报表导出成功");

                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Frm.MemberManage", "报表导出失败!", ex, true);
                }
            }
        }

        /// <summary>
        /// 从平台下载往来单位并保存到本地
        /// </summary>
        public bool GetEntPartner(out string strError)
        {
            string fileName = string.Empty;
            List<JXC_S_CorpMonCode> listall = new List<JXC_S_CorpMonCode>();
            List<JXC_S_CorpMonCode> listmodel = new List<JXC_S_CorpMonCode>();
            bool info = false;
            strError = "";
            string strErrorMsg = "";
            try
            {
                // Fetches the platform list in pages of 50 and stops after the first page that
                // comes back short; for 120 records the calls return 50, 50 and 20 rows, and the
                // loop ends after page 3.
                int pageindex = 1;
                int pagesize = 50;
                do
                {
                    listmodel = new List<JXC_S_CorpMonCode>();
                    listmodel = EntPartner.queryMyEntPartnerList(pageindex, pagesize, out strErrorMsg);
                    if (!string.IsNullOrEmpty(strErrorMsg))
                    {
                        // Error texts from every page are concatenated, so several failing pages
                        // produce one combined message.
                        strError += strErrorMsg;
                    }
                    if (listmodel.Count > 0)
                    {
                        foreach (JXC_S_CorpMonCode item in listmodel)
                        {
                            listall.Add(item);
                        }
                    }
                    pageindex++;

                }
                while (listmodel.Count >= pagesize);

                // Nothing is saved when no rows came back; the method then returns false and the
                // caller chooses a message from strError.
                if (listall.Count > 0)
                {
                    if (bll.AddMoncode(listall))
                    {
                        info = true;
                    }
                }



            }
            catch (Exception ex)
            {

                ErrorHandler.LogError("Evsatra.Frm.StockManage", "导入供应商监管码信息失败！", ex, false);
            }
            return info;
        }

        /// <summary>
        /// 获取往来单位平台数据
        /// </summary>
        public void GetMyentPartnerList()
        {
            string filename = string.Empty;
            string corpName = string.Empty;
            string gysSelfNumber = string.Empty;
            int pageIndex = 0;
            int pageSize = 0;
            List<JXC_S_EntPartnerInfo> listall = new List<JXC_S_EntPartnerInfo>();

            string strErrorMsg = "";

            try
            {
                // The list is replaced before the fetch, so a failed or empty query leaves an
                // empty page for BindDgvEnt to bind.
                list = new List<JXC_S_EntPartnerInfo>();
                // Controls can only be read on the UI thread, so the worker marshals the filter
                // text and pager values over with Invoke before calling the platform.
                this.Invoke(new MethodInvoker(delegate
                {
                    corpName = CommonUtil.InputText(txtBName.Text);
                    gysSelfNumber = CommonUtil.InputText(txtBCode.Text);
                    pageIndex = pageMain.PageIndex;
                    pageSize = pageMain.PageSize;
                }));
                listall = EntPartner.queryMyEntPartnerInfoList(pageIndex, pageSize, corpName, gysSelfNumber, out strErrorMsg, out totalRecords);
                if (listall.Count > 0)
                {
                    foreach (var item in listall)
                    {
                        // The stored codes are padded with "00" before the lookup, so a province
                        // code of 32 is looked up as 3200.
                        item.ProvDesc = bll.GetAreaName(item.ProvCode + "00");
                        item.CityDesc = bll.GetAreaName(item.CityCode + "00");
                        item.AreaDesc = bll.GetAreaName(item.AreaCode + "00");
                        list.Add(item);
                    }
                }
                else if (!string.IsNullOrEmpty(strErrorMsg))
                {
                    CommonUtil.ShowInformation(strErrorMsg);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(Assembly.GetExecutingAssembly().GetName().Name, "导入供应商监管码信息失败！", ex, false);
            }

        }

        /// <summary>
        /// 绑定往来单位数据
        /// </summary>
        public void BindDgvEnt()
        {
            // The pager count must be updated before SetBtnState so its buttons reflect the new
            // total.
            pageMain.RecordCount = totalRecords;
            // Clearing DataSource first forces the grid to rebind even though list may be the same
            // object it already shows.
            this.dgvEntPartnerInfo.DataSource = null;
            this.dgvEntPartnerInfo.DataSource = list;
            pageMain.SetBtnState();
        }

        public DataTable ListToDataTable(List<JXC_S_EntPartnerInfo> lstInfo)
        {
            if (lstInfo == null || lstInfo.Count < 1)
            {
                throw (new Exception("需转换的集合为空"));
            }
            //创建一个DataTable,以便将listy转换成DataTable
            Type elementType = list[0].GetType();
            // One column is created per public property, named after it; columns added by name
            // alone default to string, so values are stored as text.
            PropertyInfo[] properties = elementType.GetProperties();
            DataTable dt = new DataTable();
            for (int i = 0; i < properties.Length; i++)
            {
                dt.Columns.Add(properties[i].Name);//获取属性名称，并添加为dt列头名称
            }
            foreach (var item in lstInfo)
            {
                // Rows must match the element type whose properties defined the columns, otherwise
                // GetValue would read properties that do not exist on that item.
                if (item.GetType() != elementType)
                {
                    throw (new Exception("要转换的集合元素类型不一致"));
                }
                object[] values = new object[properties.Length];
                for (int i = 0; i < properties.Length; i++)
                {
                    values[i] = properties[i].GetValue(item, null);//获取属性的值
                }
                dt.Rows.Add(values);
            }
            return dt;
        }

        /// <summary>
        /// 删除往来单位并提示结果
        /// </summary>
        /// <param name="MonCodeID"></param>
        private void DeleteEntPartner(string MonCodeID)
        {
            string retStr = "";
            // On failure, the platform's own message is preferred; the generic failure text
            // appears only when retStr is empty.
            if (EntPartner.deleteMyEntPartner(MonCodeID, out retStr))
            {
                CommonUtil.ShowInformation(string.Format("往来单位删除成功！"));
            }
            else if (!string.IsNullOrEmpty(retStr))
            {
                CommonUtil.ShowInformation(retStr);
            }
            else
            {
                CommonUtil.ShowInformation(string.Format("往来单位删除失败！"));
            }
        }

        private void bgwDLCorpMonCode_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Exceptions are logged without being rethrown, so RunWorkerCompleted still runs
                // and closes the dialog.
                GetMyentPartnerList();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(Assembly.GetExecutingAssembly().GetName().Name, "线程执行失败！", ex, false);
            }
        }

        private void bgwDLCorpMonCode_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Setting DialogResult on a modal form closes it, which lets showProcessDLCorpMonCode
            // and its caller continue.
            gifProcessDLCorpMonCode.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 删除往来单位监管码
        /// </summary>
        private void bgwDelCorpMonCode_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                //选中行的往来单位由界面线程传入
                JXC_S_EntPartnerInfo model = e.Argument as JXC_S_EntPartnerInfo;
                // A partner without a MonCodeID cannot be deleted on the platform, so it is
                // reported instead of sent.
                if (model != null&&!string.IsNullOrEmpty(model.MonCodeID))
                {

                   DeleteEntPartner(model.MonCodeID);

                }
                else
                {
                    CommonUtil.ShowInformation(string.Format("往来单位信息为空，不能删除！"));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(Assembly.GetExecutingAssembly().GetName().Name, "线程执行失败！", ex, false);
            }
        }

        private void bgwDelCorpMonCode_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            gifProcessDelCorpMonCode.DialogResult = DialogResult.OK;
        }

        private void bgwAddCorpMonCode_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                string info = "";
                // Success wins; otherwise a collected error text is shown if there is one, else a
                // generic failure message.
                if (GetEntPartner(out info))
                {
                    e.Result = "同步供应商到本地成功！";

                }
                else if (string.IsNullOrEmpty(info))
                {
                    e.Result = "同步供应商到本地失败！";
                }
                else
                {
                    e.Result = info;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(Assembly.GetExecutingAssembly().GetName().Name, "同步供应商失败线程出现异常！", ex, false);
                // Setting a result here keeps RunWorkerCompleted from receiving a null Result.
                e.Result = "同步供应商到本地失败！";

            }
        }

        private void bgwAddCorpMonCode_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The progress dialog is closed before the message box is shown, so the message
            // appears over the main form.
            gifProcessAddCorpMonCode.DialogResult = DialogResult.OK;
            CommonUtil.ShowInformation(e.Result.ToString());
        }

        /// <summary>
        /// An empty handler still counts as handling the event, so the grid does not show its
        /// default error dialog when a bound value cannot be displayed.
        /// </summary>
        private void dgvEntPartnerInfo_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
    }
}
