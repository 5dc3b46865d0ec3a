/*
 * Lists returned purchase documents (JXC_Trd_RtnOutMain) in a paged grid, filters them, and opens
 * dialogs to view, audit, edit, delete or adjust the selected one. The host must call LoadMain,
 * which loads the bill-type dictionary, permissions, the latest month-end date and the first page;
 * until then firstEnter stops pager events from reloading. Every search writes a filter into the
 * shared query field, resets the pager to page 1 and rebinds through
 * dgvRtnMain_BindingDataSourceChanged. After each dialog the selected row is rewritten from the
 * dialog's model, and SetBtnState recomputes the buttons from permissions, audit state and the
 * month-end date. An audited return and its stored codes can also be turned into a monitoring-code
 * XML file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using FastReport;

namespace Evsatra.Frm.TradeManage.RtnOut
{
    public partial class UcRtnOutMain : UserControl
    {
        /// <summary>
        /// Supplies both the record count and one page of rows for the current query string.
        /// </summary>
        JXC_Trd_RtnOutService rtnService = new JXC_Trd_RtnOutService();
        /// <summary>
        /// Stays true from construction until LoadMain, so pager events raised before LoadMain do
        /// not query with an empty filter or an unset sort.
        /// </summary>
        bool firstEnter;
        TradeService trdService = new TradeService();
        Evsatra.Base.DBUtility.CommonService commonService = new Base.DBUtility.CommonService();
        /// <summary>
        /// Filter shared by the text-box search, the advanced query and paging; each page load
        /// reuses it, so RecordCount must be recomputed whenever it is replaced.
        /// </summary>
        string query = "";
        /// <summary>
        /// Filled by GetDic from the BillType dictionary; CellFormatting reads it to turn stored
        /// bill-type values into display text.
        /// </summary>
        Hashtable htBillType = new Hashtable();

        Report report1 = new Report();
        CommonHandle commonHandle = new CommonHandle();

        /// <summary>
        /// Loaded in LoadMain for code "0202" and read by SetBtnState; it stays empty until
        /// LoadMain runs.
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

        /// <summary>
        /// 最大月结日期
        /// </summary>
        public DateTime monBaDt;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UcRtnOutMain()
        {
            firstEnter = true;//初始为第一次进入该窗口
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载、初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcRtnOutMain_Load(object sender, EventArgs e)
        { }

        /// <summary>
        /// 添加绑定数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRtnMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Fetches only the current page, using PageIndex and PageSize from the pager and
                // an order built from Sort[0] and Sort[1], e.g. "RtnNo desc" as set in LoadMain,
                // so Sort must be set before the first bind.
                List<JXC_Trd_RtnOutMain> list = rtnService.GetRtnOutMainList(query, page.PageIndex, page.PageSize, dgvRtnMain.Sort[0] + " " + dgvRtnMain.Sort[1]);
                dgvRtnMain.DataSource = list;

                // Pager buttons are refreshed first, then the toolbar, which reads the CurrentRow
                // produced by the new DataSource.
                page.SetBtnState();
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数据源绑定出错!", ex, true);
            }
        }

        /// <summary>
        /// 改变数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            if (!firstEnter)
            {
                // Reloads with the same query; only the page position changes, so RecordCount is
                // not recomputed.
                dgvRtnMain_BindingDataSourceChanged(null, null);
            }
        }

        /// <summary>
        /// 窗口设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol frmSetCol = new Common.UserDataCrl.SetCol.frmSetDgvCol(dgvRtnMain);
                // The key "UcRtnOutMain_" plus the grid name is the same one LoadMain uses, so a
                // saved column layout is applied again on the next load.
                frmSetCol.OuterDgvName = "UcRtnOutMain_" + dgvRtnMain.Name;
                DialogResult result = frmSetCol.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // Columns are refreshed only when the dialog closes with OK; cancelling leaves
                    // the grid as it was.
                    Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvRtnMain, frmSetCol.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        /// <summary>
        /// 改变显示值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRtnMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // The audit column is found by name, the others by DataPropertyName; this branch
                // comes first, so ChkState never reaches the later ones. Null or false shows 未审核,
                // true shows 已审核.
                if (dgvRtnMain.Columns["ChkState"] != null && dgvRtnMain.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                        e.Value = "未审核";
                    else
                        e.Value = "已审核";
                }
                else if (dgvRtnMain.Columns[e.ColumnIndex].DataPropertyName == "IsBuildMCDFile")
                {
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                        e.Value = "否";
                    else
                        e.Value = "是";
                }
                else if (dgvRtnMain.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || dgvRtnMain.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Empty values are left as they are; anything else is converted to an int and
                    // mapped through Global.GetUpLoadState, and a non-numeric value ends in the
                    // catch below and is logged.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvRtnMain.Columns[e.ColumnIndex].DataPropertyName == "BillType")
                {
                    // Relies on htBillType already being filled by GetDic, which LoadMain runs
                    // before its first bind.
                    CommonHandle.SetCellValue(e, htBillType);
                }
                else if (dgvRtnMain.Columns[e.ColumnIndex].DataPropertyName == "ReturnType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetReturnType(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
            }
        }

        /// <summary>
        /// 获取字典
        /// </summary>
        public void GetDic()
        {
            Common.SysCommon.ComboBoxItemService service = new Common.SysCommon.ComboBoxItemService();
            // Loads the BillType key list and copies it into htBillType for CellFormatting.
            List<ComboBoxItem> list1 = service.GetKeyList(-1, "BillType");
            CommonHandle.FillHashTable(list1, htBillType);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the filter from scratch, so any earlier advanced query is discarded.
                query = "";

                // The upper bound is exclusive and one day past EndDate, so the whole end day is
                // included: start 1st, end 10th gives RtnTime >= 1st and RtnTime < 11th.
                query = string.Format(" RtnTime >= '{0}' and RtnTime<'{1}' ",
                    timeSpan1.StartDate.datetime_to_datestring(), timeSpan1.EndDate.AddDays(1).datetime_to_datestring());

                // Each non-empty box adds an "and ... like '%text%'" condition; the text is
                // trimmed and passed through CommonUtil.InputText before being inserted.
                if (!string.IsNullOrEmpty(txtInvoiceNo.Text.Trim()))
                {
                    query += string.Format(" and InvoiceNo like '%{0}%' ",
                        CommonUtil.InputText(txtInvoiceNo.Text.Trim()));
                }

                if (!string.IsNullOrEmpty(txtOBuyNo.Text.Trim()))
                {
                    query += string.Format("  and OBuyNo like '%{0}%' ",
                        CommonUtil.InputText(txtOBuyNo.Text.Trim()));
                }

                // Filters on the supplier name text only; the ID that btnSupplier_Click stores in
                // txtSupplier.Tag is not used here.
                if (!string.IsNullOrEmpty(txtSupplier.Text.Trim()))
                {
                    query += string.Format("  and SupplierName like '%{0}%' ",
                        CommonUtil.InputText(txtSupplier.Text.Trim()));
                }

                if (!string.IsNullOrEmpty(txtRtnNo.Text.Trim()))
                {
                    query += string.Format("  and RtnNo like '%{0}%' ",
                        CommonUtil.InputText(txtRtnNo.Text.Trim()));
                }

                // Order: count with the new query, go back to page 1, then bind, so the pager's
                // total and the shown rows come from the same filter.
                page.RecordCount = rtnService.GetRtnOutMainCount(query);
                page.PageIndex = 1;
                dgvRtnMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 双击显示详细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRtnMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks have RowIndex -1 and are ignored; any data row opens the same
            // detail view as the Detail button.
            if (e.RowIndex < 0)
                return;
            this.btnOPMain_DetailClick(null, null);
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOPMain_AuditClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_RtnOutMain model = dgvRtnMain.GetModelByRow<JXC_Trd_RtnOutMain>(dgvRtnMain.CurrentRow);
                frmRtnOutMain frmMain = new frmRtnOutMain();
                // frmRtnOutMain serves several modes through Flag: 0 in DetailClick, 1 here for
                // audit, 2 in DeleteClick.
                frmMain.Flag = 1;
                frmMain.Model = model;
                DialogResult result = frmMain.ShowDialog();

                // The handler is detached while the row is rewritten so UpdateRow does not run
                // SetBtnState mid-update; it is re-attached and SetBtnState is called once below.
                // The row is rewritten whatever the dialog result.
                dgvRtnMain.SelectionChanged -= new EventHandler(dgvRtnMain_SelectionChanged);
                dgvRtnMain.UpdateRow<JXC_Trd_RtnOutMain>(dgvRtnMain.CurrentRow.Index, frmMain.Model);
                dgvRtnMain.SelectionChanged += new EventHandler(dgvRtnMain_SelectionChanged);

                //审核成功后，判断是否实时生成监管码上报文件
                if (result == DialogResult.OK && Global.GetInstance().IsRealTimeGenerateFile && Global.GetInstance().IsUseMonCode)
                {
                    // Runs only on OK with both real-time generation and monitoring codes enabled,
                    // and calls the TradeService overload taking RtnNo rather than this control's
                    // BuildMonCodeFile.
                    trdService.BuildMonCodeFile(model.RtnNo); 
                }
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出退货单审核出错!", ex, true);
            }
        }

        /// <summary>
        /// 改变行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRtnMain_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择行出错!", ex, true);
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOPMain_EditClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_RtnOutMain model = dgvRtnMain.GetModelByRow<JXC_Trd_RtnOutMain>(dgvRtnMain.CurrentRow);
                // Only unaudited returns open the editor; for an audited one nothing happens,
                // matching SetBtnState, which disables Edit when ChkState is true.
                if (!model.ChkState)//未审核
                {
                    frmRtnOutEdit frmEdit = new frmRtnOutEdit();
                    frmEdit.lbTitle.Text = "详细信息";
                    frmEdit.Model = model;
                    frmEdit.Flag = 1;
                    // The dialog result is not checked; the row is always refreshed from
                    // frmEdit.Model afterwards.
                    frmEdit.ShowDialog();

                    dgvRtnMain.SelectionChanged -= new EventHandler(dgvRtnMain_SelectionChanged);
                    dgvRtnMain.UpdateRow<JXC_Trd_RtnOutMain>(dgvRtnMain.CurrentRow.Index, frmEdit.Model);
                    dgvRtnMain.SelectionChanged += new EventHandler(dgvRtnMain_SelectionChanged);

                    SetBtnState();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出退货单编辑出错!", ex, true);
            }
        }

        /// <summary>
        /// 详细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOPMain_DetailClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_RtnOutMain model = dgvRtnMain.GetModelByRow<JXC_Trd_RtnOutMain>(dgvRtnMain.CurrentRow);
                frmRtnOutMain frmMain = new frmRtnOutMain();
                frmMain.Flag = 0;
                frmMain.Model = model;
                // Opened with Flag 0 and nothing is refreshed afterwards.
                frmMain.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出退货单详细出错!", ex, true);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOPMain_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                // Requires a selected row; only when the dialog returns OK is that row removed
                // through DeleteRefresDataGridView, which is also given the pager.
                if (dgvRtnMain.CurrentRow != null)
                {
                    JXC_Trd_RtnOutMain model = dgvRtnMain.GetModelByRow<JXC_Trd_RtnOutMain>(dgvRtnMain.CurrentRow);
                    frmRtnOutMain frmMain = new frmRtnOutMain();
                    frmMain.Flag = 2;
                    frmMain.Model = model;
                    DialogResult result = frmMain.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        dgvRtnMain.DeleteRefresDataGridView(page, dgvRtnMain.CurrentRow.Index);
                        SetBtnState();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出退货单删除出错!", ex, true);
            }
        }

        /// <summary>
        /// 调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOPMain_AdjustClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_RtnOutMain model = dgvRtnMain.GetModelByRow<JXC_Trd_RtnOutMain>(dgvRtnMain.CurrentRow);

                //如果该单据已付款 
                // 修改单据，修改该单据对应的收款记录保存时会删除掉(供应商付款记录采购退货)

                bool delPayInfo = false;
                // DueAmt differing from WaitPayAmt means part of the amount is recorded as paid,
                // e.g. DueAmt 500 and WaitPayAmt 200. The payment-record window (Flag 2, source
                // RtnNo) is shown without blocking so the user can see those records while
                // answering.
                if (model.RtnNo != null && model.DueAmt != model.WaitPayAmt)
                {
                    Evsatra.Common.UserDataCrl.Paymentrecords.frmPaymentrecords pf = new Common.UserDataCrl.Paymentrecords.frmPaymentrecords();
                    pf.Flag = 2;
                    pf.SourceNum = model.RtnNo;
                    pf.Show();

                    // Declining closes the payment window and returns before the edit form opens,
                    // so nothing is changed.
                    if (!CommonUtil.ShowQuestion("该单据已经存在收款信息，调整将删除该单据的收款信息，是否继续？"))
                    {
                        pf.Close();
                        return;
                    }
                    else
                    {
                        // Records consent only; the payment records are deleted further down and
                        // only when the check after the edit passes.
                        delPayInfo = true;

                        pf.Close();
                    }
                }

                frmRtnOutEdit frmEdit = new frmRtnOutEdit();
                frmEdit.Model = model;
                // Flag 3 opens frmRtnOutEdit for adjustment; the dialog result is not used.
                frmEdit.Flag = 3;
                frmEdit.ShowDialog();

                // The edit saves each change as it is made and closes without OK; every save sets
                // WaitPayAmt to DueAmt. Closed with nothing saved, the payments are kept.
                if (delPayInfo && model.WaitPayAmt == model.DueAmt)
                {
                    // Deletes the payments with this RtnNo as source, passing the same 2 used as
                    // the payment window's Flag, then zeroes Payment on the local model so the
                    // grid row matches.
                    trdService.DelPayInfoBySourceNo(model.RtnNo,2);
                    model.Payment = 0;
                }

                dgvRtnMain.SelectionChanged -= new EventHandler(dgvRtnMain_SelectionChanged);
                // The row is rewritten from frmEdit.Model with the selection handler detached, as
                // in the audit and edit paths.
                dgvRtnMain.UpdateRow<JXC_Trd_RtnOutMain>(dgvRtnMain.CurrentRow.Index, frmEdit.Model);
                dgvRtnMain.SelectionChanged += new EventHandler(dgvRtnMain_SelectionChanged);

                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出退货单调整出错!", ex, true);
            }
        }

        /// <summary>
        /// 选择供应商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                // On OK the chosen supplier's name fills txtSupplier for the name filter and its
                // ID goes into the Tag.
                Common.UserDataCrl.QuerySeller.frmQuerySeller frmSeller = new Common.UserDataCrl.QuerySeller.frmQuerySeller();
                DialogResult result = frmSeller.ShowDialog();
                if (result == DialogResult.OK)
                {
                    txtSupplier.Tag = frmSeller.Model.ID;
                    txtSupplier.Text = frmSeller.Model.SupplierName;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex, true);
            }
        }

        /// <summary>
        /// 生成上报监管码xml文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuildMonCodeFile_Click(object sender, EventArgs e)
        {
            // Shares the same routine that the host can call directly as a public method.
            BuildMonCodeFile();
        }

        /// <summary>
        /// 生成上报监管码xml文件
        /// </summary>
        public void BuildMonCodeFile()
        {
            try
            {
                //是否使用监管码
                if (Global.GetInstance().IsUseMonCode)
                {
                    // Acts on the current row only, and does nothing at all when monitoring codes
                    // are turned off.
                    JXC_Trd_RtnOutMain model = dgvRtnMain.GetModelByRow<JXC_Trd_RtnOutMain>(dgvRtnMain.CurrentRow);
                    //将退货单model转换成监管码商品主信息model
                    MainMonCodeInfo mainModel = ConvertToMainMonModel(model);
                    //将退货单子表数据转换成监管码主文件
                    List<MonCodeInfo> subInfoList = ConvToMonCodeInfo(model);

                    //供应商未匹配
                    if (mainModel == null)
                    {
                        CommonUtil.ShowInformation("供应商未进行匹配,无法生成码文件!");
                        return;
                    }

                    // A return with no usable codes stops here without any message.
                    if (subInfoList == null || subInfoList.Count <= 0)
                    {
                        return;
                    }
                    if (!trdService.BuildMonCodeFile(mainModel, subInfoList))
                    {
                        CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        return;
                    }

                    // Persists IsBuildMCDFile for the row with this RtnNo in JXC_Trd_RtnOutMain;
                    // the grid row is then rewritten from the same model object.
                    commonService.UpdateFieldValue("JXC_Trd_RtnOutMain", "IsBuildMCDFile", "true", string.Format("RtnNo='{0}'", model.RtnNo));

                    dgvRtnMain.SelectionChanged -= new EventHandler(dgvRtnMain_SelectionChanged);
                    dgvRtnMain.UpdateRow<JXC_Trd_RtnOutMain>(dgvRtnMain.CurrentRow.Index, model);
                    dgvRtnMain.SelectionChanged += new EventHandler(dgvRtnMain_SelectionChanged);

                    //报文生成成功
                    string filePath = string.IsNullOrEmpty(Global.GetInstance().MCDBuildFilePath)
                        ? System.Windows.Forms.Application.StartupPath + "\\MonCodeDir"
                        : Global.GetInstance().MCDBuildFilePath;
                    // The message builds the path from the same settings as a fallback rule
                    // (MCDBuildFilePath, else StartupPath\MonCodeDir) and the file name from Name,
                    // CorpOrderID and BillID joined by underscores; it is not read back from the
                    // build call.
                    CommonUtil.ShowInformation(string.Format("监管码上报文件生成成功，文件路径:{0}\\{1}.xml！", filePath, mainModel.Name + "_" + mainModel.CorpOrderID + "_" + mainModel.BillID));
                    
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "监管码上报文件生成失败！", ex, true);
            }
        }

        /// <summary>
        /// 将退货单model转换成监管码商品主信息model
        /// </summary>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_RtnOutMain model)
        {
            MainMonCodeInfo mainModel = new MainMonCodeInfo();
            // EventID and Name are fixed values for every return; the return type is copied from
            // the document.
            mainModel.EventID = "StockOut";
            mainModel.Name = "202";
            mainModel.InCorpOrderID = "";
            mainModel.ReturnType = model.ReturnType.ToString();
            mainModel.ReturnCase = "";
            // CorpOrderID is derived from RtnTime through datetime_to_timestring.
            mainModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.RtnTime);

            // A globally configured Actor takes precedence; otherwise the return's maker name is
            // used.
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                mainModel.Actor = Global.GetInstance().Actor;
            }
            else
            {
                mainModel.Actor = model.MakerName;
            }

            // ActDate comes from commonService.GetNow, the same source LoadMain uses for the date
            // range.
            mainModel.ActDate = commonService.GetNow().datetime_to_string();

            //取出供应商对应的大包商信息
            JXC_B_Seller corpModel = trdService.GetCorpModel(model.SupplierID);

            //将供应商企业编号作为收货方编号
            if (corpModel != null && !string.IsNullOrEmpty(corpModel.CorpMonCode))
            {
                // The supplier's CorpMonCode becomes the receiving party; with no seller record or
                // an empty code the method returns null, which BuildMonCodeFile reports as an
                // unmatched supplier.
                mainModel.ToCorpID = corpModel.CorpMonCode;
                return mainModel;
            }

            return null;
        }

        /// <summary>
        /// 将退货单子表数据转换成监管码主文件
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_RtnOutMain model)
        {
            //取出退货单对应的监管码子表数据
            string query2 = string.Format(" {0}='{1}' ", FWDT_Trd_MonCodeField.TrdNo.ToString(), model.RtnNo);
            // Loads the JXC_Trd_MonCode rows whose TrdNo equals this RtnNo, with an empty order
            // argument.
            List<JXC_Trd_MonCode> list = trdService.GetMonCodeList(query2, "");

            if (list != null && list.Count > 0)
            {
                List<MonCodeInfo> list2 = new List<MonCodeInfo>();
                foreach (JXC_Trd_MonCode item in list)
                {
                    // Empty codes are skipped, so a list holding only empty codes yields an empty
                    // list rather than null; BuildMonCodeFile stops silently on either.
                    if (!string.IsNullOrEmpty(item.MonCode))
                        list2.Add(new MonCodeInfo { Code = item.MonCode, UpperCorpOrderID = "" });
                }
                return list2;
            }
            return null;
        }

        /// <summary>
        /// 查询条件绑定回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in any control wired to this handler runs the normal text-box search.
                btnSearch_main_Click(null, null);
            }
        }

        /// <summary>
        /// 时间选择发生改变
        /// </summary>
        private void timeSpan1_eventTimeSpanChanged()
        {
            // Any change to the date range re-runs the search at once, resetting to page 1.
            btnSearch_main_Click(null, null);
        }

        /// <summary>
        /// 预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_RtnOutMain model = dgvRtnMain.GetModelByRow<JXC_Trd_RtnOutMain>(dgvRtnMain.CurrentRow);
                // The report dialog gets FileType "tc", the return's RtnNo as file code and the
                // current date range; its result is ignored.
                if (model != null)
                {
                    Common.UserDataCrl.FstRpt.frmQueryFstRpt pf = new Common.UserDataCrl.FstRpt.frmQueryFstRpt(timeSpan1.StartDate, timeSpan1.EndDate);
                    pf.FileType = "tc";
                    pf.IsTime = true;
                    pf.FileCode = dgvRtnMain.GetModelByRow<JXC_Trd_RtnOutMain>(dgvRtnMain.CurrentRow).RtnNo;
                    DialogResult ret = pf.ShowDialog();
                    if (ret == DialogResult.OK)
                    {
                    }
                }
                else
                {
                    CommonUtil.ShowInformation("请选择要操作的行！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "预览购进退出单据失败", ex, true);
            }
        }

        /// <summary>
        /// 显示高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            this.ucQuery.CloseQueryTemplate();
        }

        /// <summary>
        /// 高级查询发生变化
        /// </summary>
        /// <param name="str"></param>
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The advanced-query string replaces query wholesale, discarding the text-box
                // conditions, and later paging keeps using it until the next search.
                query = str;

                page.RecordCount = rtnService.GetRtnOutMainCount(query);
                page.PageIndex = 1;
                dgvRtnMain_BindingDataSourceChanged(null, null);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 初始化主窗口
        /// </summary>
        public void LoadMain()
        {
            try
            {
                // Order matters: the dictionary, grid style and column layout are set before the
                // first bind, and permissions are loaded before the bind calls SetBtnState.
                GetDic();

                //设置dgv格式、列头
                StyleSet.SetDataGridView(dgvRtnMain);
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvRtnMain, "UcRtnOutMain_" + dgvRtnMain.Name, StyleSet.dgvWidth_Emb);

                permissions = commonHandle.GetPermissionsByCode("0202");

                // Cleared here, so pager events from now on reload the grid.
                firstEnter = false;//已不是第一次进入该窗口

                //统一当前日期
                DateTime dt = commonService.GetNow();
                // Dates come from GetNow: the end is tomorrow and the start one month back. The
                // initial filter uses EndDate without adding a day, so with today the 10th the end
                // is the 11th and RtnTime < 11th still covers all of today.
                timeSpan1.dtpEndDate.Value = dt.AddDays(1);
                timeSpan1.dtpStartDate.Value = dt.AddMonths(-1);

                //0.初始化
                query = string.Format(" RtnTime >= '{0}' and RtnTime<'{1}' ", 
                    timeSpan1.StartDate.datetime_to_datestring(), timeSpan1.EndDate.datetime_to_datestring());

                page.RecordCount = rtnService.GetRtnOutMainCount(query);
                page.PageIndex = 1;
                // Must be set before the bind below, which builds its order from Sort[0] and
                // Sort[1].
                dgvRtnMain.Sort = new string[] { "RtnNo", "desc" };
                dgvRtnMain_BindingDataSourceChanged(null, null);

                //高级查询
                this.ucQuery.Width = 0;
                // Advanced-query results come back through ucQuery_BtnClickEvent; TableName tells
                // the template which table its conditions target.
                this.ucQuery.BtnClickEvent += new Common.UserDataCrl.QueryEx.UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                this.ucQuery.TableName = "JXC_Trd_RtnOutMain";

                //月结日期
                object obj = commonService.GetMaxValue("JXC_Sta_MonBalan", "StmEndDate");
                // monBaDt becomes the latest StmEndDate in JXC_Sta_MonBalan; if there is none it
                // keeps default(DateTime), so the month-end check in SetBtnState blocks no
                // adjustment.
                if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
                {
                    this.monBaDt = Convert.ToDateTime(obj);
                }

                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 按钮状态设置
        /// </summary>
        public void SetBtnState()
        {
            // Add is only ever disabled here for lack of permission, never re-enabled.
            if (!commonHandle.IsPermissionMatch(permissions, "新增"))
            {
                btnOPMain.btnAdd.Enabled = false;
            }
            // Row-dependent buttons are reset first and then enabled case by case below.
            btnOPMain.btnEdit.Enabled = false;
            btnOPMain.btnDel.Enabled = false;
            btnOPMain.btnAudit.Enabled = false;
            btnOPMain.btnAdjust.Enabled = false;
            
            if (dgvRtnMain.CurrentRow != null)
            {
                btnOPMain.btnDetail.Enabled = true;
                JXC_Trd_RtnOutMain model = dgvRtnMain.GetModelByRow<JXC_Trd_RtnOutMain>(dgvRtnMain.CurrentRow);
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    // Edit, Delete and Audit are offered only for unaudited returns, Adjust only
                    // for audited ones, each also requiring its permission.
                    btnOPMain.btnEdit.Enabled = !model.ChkState;
                }

                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnOPMain.btnDel.Enabled = !model.ChkState;
                }
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnOPMain.btnAudit.Enabled = !model.ChkState;
                }
                if (commonHandle.IsPermissionMatch(permissions, "调整"))
                {
                    btnOPMain.btnAdjust.Enabled = model.ChkState;
                }
                //生成码文件默认为禁用，在使用监管码状态下，单据已审核方可启用
                this.btnBuildMonCodeFile.Enabled = false;
                // The code-file button needs both an audited return and monitoring codes in use.
                if (model.ChkState)
                {
                    //只有已审核才能生成码文件
                    if (Global.GetInstance().IsUseMonCode)
                    {
                        this.btnBuildMonCodeFile.Enabled = true;
                    }

                    // An audited return first checked on or before monBaDt cannot be adjusted even
                    // with permission: monBaDt the 31st and FirstChkTime the 30th disables Adjust,
                    // FirstChkTime the next 1st leaves it.
                    if (model.FirstChkTime <= monBaDt)
                    {
                        btnOPMain.btnAdjust.Enabled = false;
                    }
                }
            }
            else
            {
                // With no selection every row action, including Detail and the code-file button,
                // is disabled.
                btnOPMain.btnEdit.Enabled = false;
                btnOPMain.btnDel.Enabled = false;
                btnOPMain.btnAudit.Enabled = false;
                btnOPMain.btnAdjust.Enabled = false;
                btnOPMain.btnDetail.Enabled = false;
                this.btnBuildMonCodeFile.Enabled = false;
            }
        }
    }
}
