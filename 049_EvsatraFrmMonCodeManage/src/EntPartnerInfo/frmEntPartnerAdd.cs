/*
 * Lets the user search partner enterprises by name, pick some into a second list, then submit that
 * list and copy the resulting partner list into local storage. The search button starts a
 * background worker that pages results into the field list, shows a modal progress dialog until
 * the worker's completed handler sets that dialog's result, and then binds list to the left grid.
 * The arrow buttons move entries between the left and right grids by MonCodeID. Confirm starts a
 * second worker that submits the right grid's list and then imports every partner page, with the
 * same progress-dialog pattern.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.CommonFrm;
using System.Reflection;
using Evsatra.Busi.Entity;
using System.Data;
using Evsatra.Base.DrugCode;
using System.ComponentModel;


namespace Evsatra.Frm.MonCodeManage.EntPartnerInfo
{
    public partial class frmEntPartnerAdd : frmEdit
    {

        #region 成员变量
        /// <summary>
        /// Service used for area-name lookups while loading search results and for saving the
        /// imported partner codes locally.
        /// </summary>
        private EntPartnerService bll = new EntPartnerService();   //企业往来单位数据更新办理

        /// <summary>
        /// Current page of search results; GetAllentPartnerList replaces it on the worker thread
        /// and BindDgvEnt binds it to the left grid afterwards.
        /// </summary>
        List<JXC_S_EntPartnerInfo> list =new List<JXC_S_EntPartnerInfo>();

        /// <summary>
        /// Total match count written as an out value by the query on the worker thread, then copied
        /// to the pager by BindDgvEnt.
        /// </summary>
        int totalRecords = 0; //记录数
        #endregion
        #region 构造函数

        public frmEntPartnerAdd()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// 页面Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEntPartnerAdd_Load(object sender, EventArgs e)
        {
            StyleSet.SetfrmEdit(this);
        }

        #region 导入往来单位监管码信息
        /// <summary>
        /// 导入往来单位监管码信息_查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty name stops the search here, so the pager never queries without a
                // filter.
                if (string.IsNullOrEmpty(txtBName.Text))
                {
                    CommonUtil.ShowInformation("请输入企业名称!");
                }
                else
                {
                    System.Int32 parm = 1;
                    // A real click has a sender and restarts at page 1; pageMain_PageIndexChanged
                    // calls with a null sender so the page the user moved to is kept.
                    if (sender != null)
                    {
                        pageMain.PageIndex = 1;
                    }
                    // The worker is started before the modal progress dialog opens because
                    // ShowDialog blocks this handler until the dialog is closed.
                    bgwDLCorpMonCode.RunWorkerAsync(parm);
                    // Returns only after the completed handler has set the dialog's DialogResult,
                    // so list and totalRecords are filled by the time BindDgvEnt runs.
                    showProcessDLCorpMonCode();

                    //绑定数据
                    BindDgvEnt();
                }
            }
            catch (Exception Exc)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "查询失败！", Exc, true);
            }

        }

        /// <summary>
        /// 线程结束处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwDLCorpMonCode_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Setting the result here ends the modal wait in showProcessDLCorpMonCode and lets
            // btnBSearch_Click go on to bind the grid.
            gifProcessDLCorpMonCode.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 导入往来单位监管码信息_查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwDLCorpMonCode_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs the paged query off the UI thread; its failures are logged and swallowed
                // inside the method, so this catch sees only what escapes it.
                GetAllentPartnerList();
            }
            catch (Exception Exc)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "线程加载失败！", Exc, true);
            }
        }

        /// <summary>
        /// 进度信息弹窗（导入往来单位监管码信息）
        /// </summary>
        private GifProcess gifProcessDLCorpMonCode = new GifProcess();
        /// <summary>
        /// 显示线程运行进度
        /// </summary>
        private void showProcessDLCorpMonCode()
        {
            // ShowDialog is modal, so this call returns only after the worker's completed handler
            // closes the dialog.
            gifProcessDLCorpMonCode.ShowDialog();
            Application.DoEvents();
        }

        /// <summary>
        /// 取左侧DataGridView的数据
        /// </summary>
        public void GetAllentPartnerList()
        {
            string errorMessage = string.Empty;

            string mcNo = string.Empty;
            int pageIndex = 0;
            int pageSize = 0;
            List<JXC_S_EntPartnerInfo> enterprisesList = new List<JXC_S_EntPartnerInfo>();

            //获取监管码查询地址
            string strCrosurl = string.Empty;

            try
            {
                // A fresh list each time, so a failed or empty query leaves the grid bound to no
                // rows instead of the previous page.
                list = new List<JXC_S_EntPartnerInfo>();

                // DoWork runs on a background thread, so the text box and pager are read through
                // Invoke; Invoke waits for the delegate, so mcNo, pageIndex and pageSize are set
                // before the query runs.
                this.Invoke(new MethodInvoker(delegate
                {
                    mcNo = CommonUtil.InputText(txtBName.Text);
                    // A pager with no page size yet falls back to 15 rows; with 15 rows per page
                    // and 40 matches, pages 1 and 2 hold 15 rows each and page 3 holds 10.
                    if (pageMain.PageSize == 0)
                    {
                        pageMain.PageSize = 15;
                    }
                    pageIndex = pageMain.PageIndex;
                    pageSize = pageMain.PageSize;
                }));
                enterprisesList = EntPartner.queryAllEntPartnerList(pageIndex, pageSize, mcNo, out strCrosurl, out totalRecords);

                // strCrosurl is shown only when no rows came back and it is non-empty, so a result
                // page with rows never shows that text.
                if (enterprisesList.Count > 0)
                {
                    foreach (JXC_S_EntPartnerInfo info in enterprisesList)
                    {
                        // Each province, city and district code has "00" appended before the name
                        // lookup, so a code X is looked up as X00 and the name is stored on the
                        // row for the grid's description columns.
                        info.ProvDesc = bll.GetAreaName(info.ProvCode + "00");
                        info.CityDesc = bll.GetAreaName(info.CityCode + "00");
                        info.AreaDesc = bll.GetAreaName(info.AreaCode + "00");
                        list.Add(info);
                    }
                }
                else if (!string.IsNullOrEmpty(strCrosurl))
                {
                    CommonUtil.ShowInformation(strCrosurl);
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "导入供应商监管码信息失败！", ex, false);
            }
        }

        /// <summary>
        /// 绑定左侧DataGridView的数据
        /// </summary>
        public void BindDgvEnt()
        {
            // Record count is set before binding and SetBtnState so the pager's buttons reflect
            // the new total.
            pageMain.RecordCount = totalRecords;

            // Clearing the source first makes the grid rebind even when the same list object is
            // assigned again.
            dgvLeft.DataSource = null;
            dgvLeft.DataSource = list;
            //设置分页
            pageMain.SetBtnState();
        }

        /// <summary>
        /// 往来帐新增企业
        /// </summary>
        public void AddCorpMonCode()
        {
            // Submits exactly what the right grid is bound to; btnSure_Click checks that this is
            // not null before the worker runs.
            List<JXC_S_EntPartnerInfo> enterprisesList = (List<JXC_S_EntPartnerInfo>)dgvRight.DataSource;
            string errorMessage = "";
            // A failure with an error message shows that message; a failure without one shows the
            // generic failure text.
            if (EntPartner.modMyEntPartner(enterprisesList, "3", out errorMessage))
            {
                CommonUtil.ShowInformation("往来单位新增成功！");
            }
            else if (!string.IsNullOrEmpty(errorMessage))
            {
                CommonUtil.ShowInformation(errorMessage);
            }
            else
            {
                CommonUtil.ShowInformation("往来单位新增失败！");
            }
        }

        /// <summary>
        /// 导入合作伙伴
        /// </summary>
        public bool GetEntPartner()
        {
            string errorMessage = string.Empty;
            List<JXC_S_CorpMonCode> entPartnerList = new List<JXC_S_CorpMonCode>();
            List<JXC_S_CorpMonCode> entPartnerListTmp = new List<JXC_S_CorpMonCode>();

            bool flag = false;
            //获取监管码查询地址
            string strCrosurl = "";
            try
            {
                // Fetches pages of 50 until a page comes back short: with 120 partners, pages 1
                // and 2 return 50 each and page 3 returns 20, which ends the loop; with exactly
                // 100, page 3 returns 0 and ends it.
                int pageIndex = 1;
                int pageSize = 50;

                do
                {
                    entPartnerListTmp = new List<JXC_S_CorpMonCode>();
                    entPartnerListTmp = EntPartner.queryMyEntPartnerList(pageIndex, pageSize, out strCrosurl);

                    if (entPartnerListTmp.Count > 0)
                    {
                        foreach (JXC_S_CorpMonCode info in entPartnerListTmp)
                        {
                            entPartnerList.Add(info);
                        }
                    }
                    pageIndex++;
                }
                while (entPartnerListTmp.Count >= pageSize);


                // Nothing is saved when no partners were returned, so flag stays false and the
                // caller reports the import as failed.
                if (entPartnerList.Count > 0)
                {
                    if (bll.AddMoncode(entPartnerList))
                    {
                        flag = true;
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged and turn into a false result instead of reaching the
                // worker.
                ErrorHandler.LogError("Evsatra.Frm.StockManage", "导入供应商监管码信息失败！", ex, false);
            }

            return flag;
        }
        #endregion

        #region 右移动按钮
        /// <summary>
        /// 右移动按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRight_Click(object sender, EventArgs e)
        {
            try
            {
                // Both grids are bound to List<JXC_S_EntPartnerInfo> by this form, which the casts
                // rely on; the right grid has no source until the first move.
                List<JXC_S_EntPartnerInfo> sourceList = (List<JXC_S_EntPartnerInfo>)dgvLeft.DataSource;
                List<JXC_S_EntPartnerInfo> destList = (List<JXC_S_EntPartnerInfo>)dgvRight.DataSource;

                if (destList == null)
                {
                    destList = new List<JXC_S_EntPartnerInfo>();
                }

                // dgvLeft has MultiSelect off, so this loop sees at most one selected row.
                if ((dgvLeft.SelectedRows.Count > 0))
                {
                    for (int i = 0; i < dgvLeft.SelectedRows.Count; i++)
                    {
                        for (int j = 0; j < sourceList.Count; j++)
                        {
                            // Rows are matched to list entries by the hidden MonCodeID cell, since
                            // the selected row index does not have to match the list order once
                            // the grid is sorted.
                            if (sourceList[j].MonCodeID.Equals(dgvLeft.SelectedRows[i].Cells["MonCodeID"].Value.ToString()))
                            {
                                //获取对象
                                JXC_S_EntPartnerInfo entpartner = new JXC_S_EntPartnerInfo();
                                // Copies every public property into a new object, so the right
                                // list holds separate instances from the left page that a later
                                // search replaces.
                                PropertyInfo[] properties = entpartner.GetType().GetProperties();
                                foreach (PropertyInfo p in properties)
                                {
                                    p.SetValue(entpartner, p.GetValue(sourceList[j], null), null);
                                }

                                // A MonCodeID already on the right is not added again, so clicking
                                // the arrow twice on one row leaves a single entry.
                                int numFlag = 0;
                                //检查右侧是否已有该单位
                                foreach (JXC_S_EntPartnerInfo ee in destList)
                                {
                                    if (entpartner.MonCodeID.Equals(ee.MonCodeID))
                                    {
                                        numFlag++; //有重复数据
                                    }
                                }

                                if (numFlag == 0)
                                {
                                    destList.Add(entpartner);
                                }
                                // Only the first list entry with that MonCodeID is taken per
                                // selected row.
                                break;
                            }
                        }
                    }
                }

                // Rebinding through null refreshes the right grid even though destList can be the
                // same object it was already bound to.
                dgvRight.DataSource = null;
                dgvRight.DataSource = destList;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "新增供应商移动失败！", ex, false);
            }
        }
        #endregion

        #region 左移动按钮
        /// <summary>
        /// 左移动按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            try
            {
                List<JXC_S_EntPartnerInfo> sourceList = (List<JXC_S_EntPartnerInfo>)dgvLeft.DataSource;
                List<JXC_S_EntPartnerInfo> destList = (List<JXC_S_EntPartnerInfo>)dgvRight.DataSource;

                if (sourceList == null)
                {
                    sourceList = new List<JXC_S_EntPartnerInfo>();
                }

                // Only the right grid changes; the left search results stay as they are.
                if ((dgvRight.SelectedRows.Count > 0))
                {
                    for (int i = 0; i < dgvRight.SelectedRows.Count; i++)
                    {
                        for (int j = 0; j < destList.Count; j++)
                        {
                            // Matches on the right grid's hidden rtMonCodeID column, whose name
                            // differs from the left grid's column.
                            if (destList[j].MonCodeID.Equals(dgvRight.SelectedRows[i].Cells["rtMonCodeID"].Value.ToString()))
                            {
                                //获取对象
                                JXC_S_EntPartnerInfo EntPartner = new JXC_S_EntPartnerInfo();
                                PropertyInfo[] properties = EntPartner.GetType().GetProperties();
                                foreach (PropertyInfo p in properties)
                                {
                                    p.SetValue(EntPartner, p.GetValue(destList[j], null), null);
                                }

                                //去除选中往来单位
                                destList.RemoveAt(j);
                                // Stopping after RemoveAt keeps the loop from reading past the
                                // removed entry with indexes that have shifted.
                                break;
                            }
                        }
                    }
                }

                dgvRight.DataSource = null;
                dgvRight.DataSource = destList;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "新增供应商移动失败！", ex, false);
            }
        }
        #endregion


        #region 新增往来单位
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                List<JXC_S_EntPartnerInfo> destList = (List<JXC_S_EntPartnerInfo>)dgvRight.DataSource;

                // A null source means the arrow button was never used; a list emptied by the left
                // arrow is not null and still proceeds.
                if (destList != null)
                {
                    System.Int32 parm = 1;
                    bgwAddCorpMonCode.RunWorkerAsync(parm);
                    // Blocks until the add worker finishes, then marks this form OK so the caller
                    // can react to the new partners.
                    showProcessAddCorpMonCode();
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    CommonUtil.ShowInformation("请先选择需要新增的往来单位！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "新增往来单位出现异常!", ex,true);
            }
        }

        /// <summary>
        /// 线程结束处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwAddCorpMonCode_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Ends the modal wait in showProcessAddCorpMonCode so btnSure_Click can set this
            // form's result.
            gifProcessAddCorpMonCode.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 买家信息_确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwAddCorpMonCode_DoWork(object sender, DoWorkEventArgs e)
        {

            try
            {
                // The submit step runs first so the full partner list fetched by GetEntPartner
                // afterwards already holds the newly added partners before it is saved locally.
                AddCorpMonCode();
                if (GetEntPartner()) // 插入往来单位表
                {
                    CommonUtil.ShowInformation("成功导入本地！");
                }
                else
                {
                    CommonUtil.ShowInformation("导入本地失败");
                }

            }
            catch (Exception Exc)
            {
                ErrorHandler.LogError("Evsatra.Frm.MonCodeManage", "线程加载失败！", Exc, true);
            }
        }

        /// <summary>
        /// 进度信息弹窗（企业往来单位数据更新信息）
        /// </summary>
        private GifProcess gifProcessAddCorpMonCode = new GifProcess();
        /// <summary>
        /// 显示线程运行进度
        /// </summary>
        private void showProcessAddCorpMonCode()
        {
            // Returns once the add worker's completed handler has set the dialog's result.
            gifProcessAddCorpMonCode.ShowDialog();
            Application.DoEvents();
        }
        #endregion

       

       

        #region 分页
        /// <summary>
        /// 查询分页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageMain_PageIndexChanged(object sender, EventArgs e)
        {
            // Paging does nothing without a name, matching the search button's requirement.
            if (!string.IsNullOrEmpty(txtBName.Text))
            {
                
                    // Only page sizes from 1 to 50 rerun the search; the null sender keeps the
                    // current page index instead of resetting it to 1.
                    if ((pageMain.PageSize <= 50) && (pageMain.PageSize != 0))
                    {
                        btnBSearch_Click(null, null);
                    }
                    else
                    {
                        CommonUtil.ShowInformation("每页数据最多不能超过50条！");
                        // A size outside that range is replaced by choosing item 1 in the pager's
                        // page-size list.
                        pageMain.cbPageSize.SelectedIndex = 1;
                    }
                

            }
        }
        #endregion
    }
}
