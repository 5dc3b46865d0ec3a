/*
 * Lists goods-receipt headers (JXC_Trd_BuyMain) in a paged grid and routes the grid's actions to
 * dialogs for detail, audit, edit, adjust and delete, plus mon-code file building, printing,
 * cold-chain transport record upload and viewing, and rejection reports. Nothing is loaded until
 * LoadMain runs: it loads permissions, the BillType dictionary, the default date range and filter,
 * the sort and the month-balance date monBaDt. The simple search, the advanced query template and
 * LoadMain each build the shared query string and set the pager's RecordCount. They then call
 * dgvBuyMain_BindingDataSourceChanged, which fetches one page with that filter and the grid's
 * sort. After a dialog changes a row, the audit, edit and adjust handlers swap in the new model
 * with SelectionChanged detached and then call SetBtnState once, so the buttons follow the row's
 * audit state and the user's permissions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
namespace Evsatra.Frm.TradeManage.BuyIn
{
    /// <summary>
    /// 与供应商交易管理
    /// </summary>
    public partial class UcBuyInMain : UserControl
    {
        #region 变量定义
        /// <summary>
        /// Gate for page_main_PageIndexChanged: paging rebinds the grid only while this is false,
        /// and LoadMain sets it to false.
        /// </summary>
        private bool firstEnter;
        /// <summary>
        /// SQL filter text shared by the simple search, the advanced query and LoadMain. The
        /// binding passes it to GetBuyMainList for every page, and the searches pass it to
        /// GetBuyMainCount, so the page count and the rows come from the same filter.
        /// </summary>
        private string query = "";
        /// <summary>
        /// 采购单数据接口
        /// </summary>
        private JXC_Trd_BuyInService buyInService = new JXC_Trd_BuyInService();
        /// <summary>
        /// 采购账务接口
        /// </summary>
        private TradeService trdService = new TradeService();
        /// <summary>
        /// Used here for the current time for the default dates and ActDate, the latest
        /// month-balance end date, and the IsBuildMCDFile field update.
        /// </summary>
        CommonService commonService = new CommonService();
        /// <summary>
        /// 状态集合
        /// </summary>
        private Hashtable htBillType = new Hashtable();

        /// <summary>
        /// Latest StmEndDate from JXC_Sta_MonBalan, read in LoadMain. SetBtnState disables Adjust
        /// for audited rows whose FirstChkTime is on or before it. If no value is found, it keeps
        /// its default.
        /// </summary>
        public DateTime monBaDt;
        FastReport.Report report1 = new FastReport.Report();
        /// <summary>
        /// 生成公共处理
        /// </summary>
        CommonHandle commonHandle = new CommonHandle();

        /// <summary>
        /// Permission entries for code "0201", loaded in LoadMain. SetBtnState checks action names
        /// such as 修改, 删除, 审核 and 调整 against this list.
        /// </summary>
        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        #endregion

        #region 初始化

        /// <summary>
        /// 初始化模块界面
        /// </summary>
        public UcBuyInMain()
        {
            // Only lays out controls. The grid, permissions, dictionary and default filter are
            // filled by LoadMain.
            InitializeComponent();
        }


        #endregion

        #region 控件事件

        /// <summary>
        /// 在数据的基础上重新绑定界面
        /// </summary>
        private void dgvBuyMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Fetches one page using the shared query, the pager's current index and size, and
                // the sort text built as "column direction". With Sort {"InStkNo","desc"} from
                // LoadMain the text is "InStkNo desc". The designer's {"InStkNo", null} gives
                // "InStkNo ", because a null string concatenates as empty.
                List<JXC_Trd_BuyMain> dtBuyMain = buyInService.GetBuyMainList(query, page.PageIndex, page.PageSize, dgvBuyMain.Sort[0] + " " + dgvBuyMain.Sort[1]);
                dgvBuyMain.DataSource = dtBuyMain;
                // Pager state is refreshed after the new page is bound. The operation buttons are
                // then re-evaluated for whichever row is current now.
                page.SetBtnState();
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数据绑定出错!", ex, true);
            }
        }


        /// <summary>
        /// 翻页界面刷新
        /// </summary>
        private void page_main_PageIndexChanged(object sender, EventArgs e)
        {
            // Rebinds for the new page with the unchanged query and sort. RecordCount is not
            // recomputed here.
            if (!firstEnter)
            {
                dgvBuyMain_BindingDataSourceChanged(null, null);
            }
        }
        /// <summary>
        /// 设置列
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                Common.UserDataCrl.SetCol.frmSetDgvCol frm = new Common.UserDataCrl.SetCol.frmSetDgvCol(dgvBuyMain);
                // The column layout is keyed by "UcBuyInMain_" plus the grid name. LoadMain
                // applies RefreshCoulums with the same key, so it restores the layout this dialog
                // edits.
                frm.OuterDgvName = "UcBuyInMain_"+dgvBuyMain.Name;
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvBuyMain, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }

        /// <summary>
        /// 收货单双击行
        /// </summary>
        private void dgvBuyMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1 and are ignored. Data rows open the same view as
            // the Detail button (Flag 0).
            if (e.RowIndex<0)
            {
                return;
            }
            btnOPMain_DetailClick(null, null);
        }
        /// <summary>
        /// 转换表格中的Value，Display值
        /// </summary>
        private void dgvBuyMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                //审核标记处理
                if (dgvBuyMain.Columns["ChkState"] != null && dgvBuyMain.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    // The audit column is found by column name and the others by DataPropertyName.
                    // A null or false value shows 未审核 and true shows 已审核, so an empty cell reads
                    // as not audited.
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }

                else if (dgvBuyMain.Columns[e.ColumnIndex].DataPropertyName == "IsBuildMCDFile")
                {
                    // Same null-or-false rule for the code-file flag: null or false shows 否, and
                    // true shows 是.
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "否";
                    }
                    else
                    {
                        e.Value = "是";
                    }
                }
                else if (dgvBuyMain.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || dgvBuyMain.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Report states are integers turned into text by Global.GetUpLoadState. Empty
                    // cells are left as they are, so Convert.ToInt32 never receives blank text.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvBuyMain.Columns[e.ColumnIndex].DataPropertyName == "BillType")
                {
                    // BillType codes are swapped for display text through htBillType, which GetDic
                    // must have filled; LoadMain calls GetDic before the first bind.
                    CommonHandle.SetCellValue(e, htBillType);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格值出错!", ex, true);
            }
        }


        /// <summary>
        /// 初始化转换字典
        /// </summary>
        public void GetDic()
        {
            // Loads the BillType items from the combo-box service and copies them into htBillType
            // for use by CellFormatting.
            ComboBoxItemService cbs = new ComboBoxItemService();
            List<ComboBoxItem> tbi = cbs.GetKeyList(0, "BillType");
            CommonHandle.FillHashTable(tbi, htBillType);
        }


        /// <summary>
        /// 表头查询
        /// </summary>
        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {
                // A simple search starts from the date range and then appends one LIKE condition
                // per non-empty text box, so any earlier advanced filter is discarded.
                query = "";
                
 
                // The simple search uses "<" on the end date plus one day, like the initial query
                // in LoadMain, so the whole end date is included.
                query = string.Format("  GoodArrTime >= '{0}' and  GoodArrTime< '{1}' ", DataTypeConvert.datetime_to_datestring(this.timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(this.timeSpan1.EndDate.AddDays(1)));
              
                if (!string.IsNullOrEmpty(txtInStkNo.Text.Trim()))
                {
                    // Each box adds "and Column like '%text%'" after trimming and
                    // CommonUtil.InputText. For example, 123 in the receipt box adds InStkNo like
                    // '%123%', which matches any receipt number containing 123. Filled boxes are
                    // combined with AND.
                    query += string.Format(" and InStkNo like '%{0}%' ", CommonUtil.InputText(txtInStkNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtInvoiceNo.Text.Trim()))
                {
                    query += string.Format(" and InvoiceNo like '%{0}%' ", CommonUtil.InputText(txtInvoiceNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtOrdNo.Text.Trim()))
                {
                    query += string.Format("  and OrdNo like '%{0}%' ", CommonUtil.InputText(txtOrdNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtSupplier.Text.Trim()))
                {
                    query += string.Format("  and SupplierName like '%{0}%' ", CommonUtil.InputText(txtSupplier.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtBillFileNo.Text.Trim()))
                {
                    query += string.Format("  and BillFileNo like '%{0}%' ", CommonUtil.InputText(txtBillFileNo.Text.Trim()));
                }
                // The count comes first, then page 1, then the bind. The pager needs the total for
                // the new filter and a reset index before the first page of results is fetched.
                page.RecordCount = buyInService.GetBuyMainCount(query);
                page.PageIndex = 1;
                dgvBuyMain_BindingDataSourceChanged(null,null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "收货单查询失败!", ex, true);
            }
        }


        /******************************************** 事件  START***************************************/

        /// <summary>
        /// 审核
        /// </summary>
        private void btnOPMain_AuditClick(object sender, EventArgs e)
        {
            try
            {
                // The row model is taken from the current row and handed to the form with Flag 1.
                // After the form closes, its Model replaces the grid row.
                JXC_Trd_BuyMain m = dgvBuyMain.GetModelByRow<JXC_Trd_BuyMain>(dgvBuyMain.CurrentRow);
                frmBuyInMain frm = new frmBuyInMain();
                frm.Flag = 1;
                frm.Model = m;
                frm.ShowDialog();
                // SelectionChanged is detached while the row is replaced, so a selection change
                // raised by UpdateRow does not run SetBtnState. The handler is re-attached, and
                // SetBtnState is then called once with the updated model.
                dgvBuyMain.SelectionChanged -= dgvBuyMain_SelectionChanged;
                dgvBuyMain.UpdateRow<JXC_Trd_BuyMain>(dgvBuyMain.CurrentRow.Index, frm.Model);
                dgvBuyMain.SelectionChanged += dgvBuyMain_SelectionChanged;
                
                SetBtnState();
                //审核后是否实时生成监管码上报文件
                if (Global.GetInstance().IsRealTimeGenerateFile && Global.GetInstance().IsUseMonCode)
                {
                    // With both real-time generation and mon codes enabled, the file for this
                    // receipt number is built as soon as the audit dialog closes. The dialog
                    // result is not examined before this call.
                    trdService.BuildMonCodeFile(m.InStkNo);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "收货单审核失败!", ex, true);
            }

        }

        private void dgvBuyMain_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Button states follow the selected row's audit state and the loaded permissions.
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择行出错!", ex, true);
            }
        }


        /// <summary>
        /// 修改
        /// </summary>
        private void btnOPMain_EditClick(object sender, EventArgs e)
        {
            try
            {
                //若已审核，则不能进行修改操作
                JXC_Trd_BuyMain m = dgvBuyMain.GetModelByRow<JXC_Trd_BuyMain>(dgvBuyMain.CurrentRow);
                // Audited rows are skipped without a message. SetBtnState also disables Edit for
                // them, so this guard only matters if the handler is reached another way.
                if (!m.ChkState)//未审核的才能修改
                {
                    frmBuyInEdit frm = new frmBuyInEdit();
                    frm.Model = m;
                    // Flag 1 is passed to the edit form. The form's Model, not m, goes back into
                    // the grid row.
                    frm.Flag = 1;
                    frm.ShowDialog();
                    dgvBuyMain.SelectionChanged -= dgvBuyMain_SelectionChanged;
                    dgvBuyMain.UpdateRow<JXC_Trd_BuyMain>(dgvBuyMain.CurrentRow.Index, frm.Model);
                    dgvBuyMain.SelectionChanged += dgvBuyMain_SelectionChanged;
                    SetBtnState();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "编辑收货单出错!", ex, true);
            }
        }

        /// <summary>
        /// 详细
        /// </summary>
        private void btnOPMain_DetailClick(object sender, EventArgs e)
        {
            try
            {
                // Flag 0 with the current row's model. Nothing in the grid changes afterwards.
                JXC_Trd_BuyMain m = dgvBuyMain.GetModelByRow<JXC_Trd_BuyMain>(dgvBuyMain.CurrentRow);
                frmBuyInMain frm = new frmBuyInMain();
                frm.Flag = 0;
                frm.Model = m;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定收货单详细信息出错!", ex, true);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btnOPMain_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                // Delete needs a current row. The form with Flag 2 handles the removal, and the
                // grid drops the row only when the dialog returns OK.
                if (dgvBuyMain.CurrentRow != null)
                {
                    JXC_Trd_BuyMain m = dgvBuyMain.GetModelByRow<JXC_Trd_BuyMain>(dgvBuyMain.CurrentRow);
                    frmBuyInMain frm = new frmBuyInMain();
                    frm.Flag = 2;
                    frm.Model = m;
                    DialogResult dr= frm.ShowDialog();
                    if (dr==DialogResult.OK)
                    {
                        // The pager is passed with the row index to the grid helper that refreshes
                        // the view after removal.
                        dgvBuyMain.DeleteRefresDataGridView(page, dgvBuyMain.CurrentRow.Index);
                        SetBtnState();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "收货单删除失败!", ex, true);
            }
        }

        /// <summary>
        /// 调整
        /// </summary>
        private void btnOPMain_AdjustClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_BuyMain m = dgvBuyMain.GetModelByRow<JXC_Trd_BuyMain>(dgvBuyMain.CurrentRow);
                bool delPayInfo = false;
                // Payment info is inferred from TotalAmt differing from WaitPayAmt. For example, a
                // total of 1000 with 400 still to pay means 600 was paid, so the payment list is
                // shown and the user must confirm.
                if (m.InStkNo != null && m.TotalAmt != m.WaitPayAmt)//存在付款信息
                {
                    Common.UserDataCrl.Paymentrecords.frmPaymentrecords payMentForm = new Common.UserDataCrl.Paymentrecords.frmPaymentrecords();
                    payMentForm.Flag = 0;
                    payMentForm.SourceNum = m.InStkNo;
                    // Show rather than ShowDialog keeps the payment list visible while the
                    // confirmation below is asked. The list is closed on both answers.
                    payMentForm.Show();

                    // Once the user agrees, the amounts are reset in memory before the adjust form
                    // opens, and the payment records are deleted after it closes.
                    if (CommonUtil.ShowQuestion("该单据已经存在付款信息，调整将删除该单据的付款信息，是否继续？"))
                    {
                        // For example, a total of 1000, 400 waiting and 600 paid becomes 1000
                        // waiting and 0 paid before frmBuyInEdit sees the model.
                        delPayInfo = true;
                        //采购单的待付款金额转为采购单总金额、实付为零
                        m.WaitPayAmt = m.TotalAmt;
                        m.Payment = 0;
                        payMentForm.Close();
                    }
                    else
                    {
                        payMentForm.Close();
                        // Declining leaves the model and the stored payments untouched and skips
                        // the adjust form.
                        return;
                    }
                }
                
                    // Flag 3 is used for adjusting, with the possibly reset amounts. Rows without
                    // payments reach here directly, with delPayInfo false.
                    frmBuyInEdit frm = new frmBuyInEdit();
                    frm.Model = m;
                    frm.Flag = 3;
                    frm.ShowDialog();
                    // Every save in the edit writes the header with the paid amount it holds (0 here).
                    // A stored paid amount left means nothing was saved, so the payments are kept.
                    if (delPayInfo)
                    {
                        // The header is re-read by receipt number to see what the edit form
                        // stored.
                        JXC_Trd_BuyMain stored = buyInService.GetBuyMainModel(m.InStkNo);
                        if (stored.Payment == 0)
                        {
                            //删除付款记录信息
                            trdService.DelPayInfoBySourceNo(m.InStkNo, 0);
                        }
                        else
                        {
                            // Nothing was saved, so the in-memory model m gets the stored amounts
                            // back. The grid row itself is then replaced from frm.Model.
                            m.WaitPayAmt = stored.WaitPayAmt;
                            m.Payment = stored.Payment;
                        }
                    }
                    dgvBuyMain.SelectionChanged -= dgvBuyMain_SelectionChanged;
                    // As in the other handlers, the row is swapped with SelectionChanged detached.
                    dgvBuyMain.UpdateRow<JXC_Trd_BuyMain>(dgvBuyMain.CurrentRow.Index, frm.Model);
                    dgvBuyMain.SelectionChanged += dgvBuyMain_SelectionChanged;
                    SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "调整收货单出错!", ex, true);
            }
        }



        /// <summary>
        /// 供应商查询
        /// </summary>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                //供应商选择界面
                Common.UserDataCrl.QuerySeller.frmQuerySeller fqs = new Common.UserDataCrl.QuerySeller.frmQuerySeller();
                // Only an OK result changes the box: the supplier ID goes into Tag and the name
                // into Text. The simple search filters by the name text only.
                DialogResult dr = fqs.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    txtSupplier.Tag = fqs.Model.ID;
                    txtSupplier.Text = fqs.Model.SupplierName;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex, true);
            }

        }


        /// <summary>
        /// 生成监管码上报文件
        /// </summary>
        private void btnBuildMonCodeFile_Click(object sender, EventArgs e)
        {
            // The button and the public method share one path. SetBtnState enables this button
            // only for audited rows when mon codes are in use.
            BuildMonCodeFile();
        }

        /******************************************** 事件  END***************************************/

        /// <summary>
        /// 生成监管码上报文件
        /// </summary>
        public void BuildMonCodeFile()
        {
            try
            {
                //启用监管码的情况下，生成监管码接口文件
                if (Global.GetInstance().IsUseMonCode)
                {
                    // Both parts are built from the current row before either is checked. With mon
                    // codes off, none of this runs and no message is shown.
                    JXC_Trd_BuyMain buyModel = dgvBuyMain.GetModelByRow<JXC_Trd_BuyMain>(dgvBuyMain.CurrentRow);
                    MainMonCodeInfo MainMonModel = ConvertToMainMonModel(buyModel);
                    List<MonCodeInfo> MonCodeList = ConvToMonCodeInfo(buyModel);
                    // A null header means the supplier has no usable CorpMonCode. A null or empty
                    // code list ends silently, without a message.
                    if (MainMonModel == null)
                    {
                        CommonUtil.ShowInformation("供应商未进行匹配,无法生成码文件!");
                    }
                    else if (MonCodeList != null && MonCodeList.Count > 0)
                    {
                        // The service's false result is reported as a failure. The IsBuildMCDFile
                        // column is written only on success.
                        bool Falg = trdService.BuildMonCodeFile(MainMonModel, MonCodeList);
                        if (Falg == false)
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        }
                        else
                        {
                            //更改上报标示
                            //标示已经上报
                            commonService.UpdateFieldValue("JXC_Trd_BuyMain", "IsBuildMCDFile", "true", string.Format("InStkNo='{0}'", EscapeSql(buyModel.InStkNo)));
                            // The grid row is replaced with the same model read earlier, with
                            // SelectionChanged detached as in the other handlers.
                            dgvBuyMain.SelectionChanged -= dgvBuyMain_SelectionChanged;
                            dgvBuyMain.UpdateRow<JXC_Trd_BuyMain>(dgvBuyMain.CurrentRow.Index, buyModel);
                            dgvBuyMain.SelectionChanged += dgvBuyMain_SelectionChanged;
                            // The reported path is MCDBuildFilePath, or StartupPath\MonCodeDir
                            // when that is empty, followed by Name_CorpOrderID_BillID.xml. BillID
                            // is not set in ConvertToMainMonModel.
                            CommonUtil.ShowInformation("监管码上报文件生成成功，文件路径:" + (string.IsNullOrEmpty(Global.GetInstance().MCDBuildFilePath) ? Application.StartupPath + "\\MonCodeDir" : Global.GetInstance().MCDBuildFilePath) + "\\" + MainMonModel.Name + "_" + MainMonModel.CorpOrderID + "_" + MainMonModel.BillID + ".xml！");

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "监管码上报文件生成失败！", ex, true);
            }
        }

        /// <summary>
        /// 将对象转化成接口所需要的对象
        /// </summary>
        /// <param name="model"></param>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_BuyMain model)
        {
            // EventID and Name are fixed values for this conversion. CorpOrderID is the receipt's
            // arrival time formatted as a time string.
            MainMonCodeInfo mainMonModel = new MainMonCodeInfo();
            mainMonModel.EventID = "StockIn";
            mainMonModel.Name = "102";
            //订单生成时间
            mainMonModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.GoodArrTime);
            //经办人,如果Global.Set.Actor没有数据，那么就为对应的制单人
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                // A configured global actor takes precedence. Otherwise the maker's name on the
                // receipt is used.
                mainMonModel.Actor = Global.GetInstance().Actor;
            }
            else
            {
                mainMonModel.Actor = model.MakerName;
            }
            //操作日期时间
            mainMonModel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());


            // The seller record is looked up by the receipt's SupplierID, and its CorpMonCode
            // becomes FromCorpID. Without a record or with an empty code, the whole header is
            // discarded and null is returned, which BuildMonCodeFile reports as an unmatched
            // supplier.
            JXC_B_Seller OurCorpModel = trdService.GetCorpModel(model.SupplierID);
            if (OurCorpModel != null && !String.IsNullOrEmpty(OurCorpModel.CorpMonCode))
            {
                mainMonModel.FromCorpID = OurCorpModel.CorpMonCode;
                return mainMonModel;
            }
            else
            {
                return null;
            }

        }
        /// <summary>
        /// 将对象转化成接口所需要的对象
        /// </summary>
        /// <param name="model"></param>
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_BuyMain model)
        {
            // Filters on TrdNo equal to the quoted receipt number. EscapeSql doubles any quotes
            // inside that number.
            string str = string.Format(" {0}='{1}' ", "TrdNo", EscapeSql(model.InStkNo));
            List<JXC_Trd_MonCode> monList = trdService.GetMonCodeList(str, "");
            if (monList != null && monList.Count > 0)
            {
                List<MonCodeInfo> list = new List<MonCodeInfo>();
                foreach (JXC_Trd_MonCode mon in monList)
                {
                    // Rows with empty codes are skipped; for example, three rows with one blank
                    // code give a two-item list. If every code is blank, the list is empty but not
                    // null.
                    if (!string.IsNullOrEmpty(mon.MonCode))
                    {
                        list.Add(new MonCodeInfo { Code = mon.MonCode, UpperCorpOrderID = "" });
                    }
                }
                return list;
            }
            // No rows gives null, which BuildMonCodeFile treats the same as an empty list.
            return null;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles every single quote for use inside '...' literals, so A'B becomes A''B. Null
            // passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }


        /// <summary>
        /// 快捷键查询
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Wired to the five filter text boxes. Enter runs the simple search with all boxes,
            // not just the one typed in.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_main_Click(null, null);
            }
        }

        /// <summary>
        /// 查询时间变化
        /// </summary>
        private void timeSpan1_eventTimeSpanChanged()
        {
            // Changing the date range re-runs the simple search, which also returns to page 1.
            btnSearch_main_Click(null, null);
        }

        #region 高级查询

        /// <summary>
        /// 打印
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_BuyMain m = dgvBuyMain.GetModelByRow<JXC_Trd_BuyMain>(dgvBuyMain.CurrentRow);
                // The model is read again below to get the InStkNo passed as FileCode. The report
                // form also receives the current date range, with IsTime set to true.
                if (m!=null)
                {
                    Common.UserDataCrl.FstRpt.frmQueryFstRpt frqRpt = new Evsatra.Common.UserDataCrl.FstRpt.frmQueryFstRpt(this.timeSpan1.StartDate, this.timeSpan1.EndDate);
                    frqRpt.FileType = "gj";
                    frqRpt.IsTime = true;
                    frqRpt.FileCode = dgvBuyMain.GetModelByRow<JXC_Trd_BuyMain>(dgvBuyMain.CurrentRow).InStkNo;
                    frqRpt.ShowDialog();
                }
                else
                {
                    CommonUtil.ShowInformation("请选择要操作的行！");
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择打印出错!", ex, true);
            }
        }

        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // Only delegates to the query template. Its search results arrive through
            // ucQuery_BtnClickEvent, which LoadMain subscribes.
            this.ucQuery.CloseQueryTemplate();
        }

        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The template's text replaces the whole filter, so the date range and text boxes
                // no longer apply until the next simple search.
                query = str;
                page.RecordCount = buyInService.GetBuyMainCount(query);
                page.PageIndex = 1;
                dgvBuyMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex, true);
            }
        }
        #endregion

        /// <summary>
        /// 进入本模块
        /// </summary>
        public void LoadMain()
        {
            try
            {
                // Order matters here. Permissions and the BillType dictionary are loaded before
                // the first bind so that SetBtnState and CellFormatting have data, and the saved
                // column layout is applied before rows are bound.
                StyleSet.SetDataGridView(dgvBuyMain);
                permissions = commonHandle.GetPermissionsByCode("0201");

                firstEnter = false;

                //初始化转换Hash
                this.GetDic();
                Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvBuyMain, "UcBuyInMain_" + dgvBuyMain.Name, StyleSet.dgvWidth_Emb);

                // The pickers are set from commonService.GetNow: the end one day ahead and the
                // start one month back. The filter is then read from the control's StartDate and
                // EndDate.
                DateTime dt = commonService.GetNow();
                this.timeSpan1.dtpEndDate.Value = dt.AddDays(1);
                this.timeSpan1.dtpStartDate.Value = dt.AddMonths(-1);
                query = string.Format("  GoodArrTime >= '{0}' and  GoodArrTime< '{1}' ", DataTypeConvert.datetime_to_datestring(this.timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(this.timeSpan1.EndDate.AddDays(1)));
                // The count uses the default filter. PageIndex is not set here, so the pager keeps
                // its current index.
                page.RecordCount = buyInService.GetBuyMainCount(query);
                // Sort is set before binding so the first page is ordered by InStkNo descending.
                dgvBuyMain.Sort = new string[2] { "InStkNo", "desc" };
                dgvBuyMain_BindingDataSourceChanged(null, null);

                // The advanced query panel starts at width 0. Its search event feeds
                // ucQuery_BtnClickEvent, and it queries the JXC_Trd_BuyMain table.
                this.ucQuery.Width = 0;
                this.ucQuery.BtnClickEvent += new Common.UserDataCrl.QueryEx.UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                this.ucQuery.TableName = "JXC_Trd_BuyMain";
                // Reads the latest month-balance end date. An empty result leaves monBaDt
                // unchanged.
                object tempTime = commonService.GetMaxValue("JXC_Sta_MonBalan", "StmEndDate");
                if (tempTime != null && !string.IsNullOrEmpty(tempTime.ToString()))
                {
                    monBaDt = Convert.ToDateTime(tempTime);
                }
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "收货单初始化失败!", ex, true);
            }
        }

        public void SetBtnState()
        {
            // Add is only disabled here, never re-enabled, when the 新增 permission is missing.
            if (!commonHandle.IsPermissionMatch(permissions, "新增"))
            {
                this.btnOPMain.btnAdd.Enabled = false;
            }
            // Edit, Delete, Audit, Adjust and the rejection button start disabled. They are
            // enabled below only when a row, a permission and the audit state allow it.
            this.btnOPMain.btnEdit.Enabled = false;
            this.btnOPMain.btnDel.Enabled = false;
            this.btnOPMain.btnAudit.Enabled = false;
            this.btnOPMain.btnAdjust.Enabled = false;
            this.btnCreateRejection.Enabled = false;
            if (dgvBuyMain.CurrentRow != null)
            {
                this.btnOPMain.btnDetail.Enabled = true;
                JXC_Trd_BuyMain model = dgvBuyMain.GetModelByRow<JXC_Trd_BuyMain>(dgvBuyMain.CurrentRow);
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    // Edit, Delete and Audit need an unaudited row, while Adjust needs an audited
                    // one. For example, an audited row with all permissions gets Detail and
                    // Adjust, plus the extras below.
                    this.btnOPMain.btnEdit.Enabled = !model.ChkState;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    this.btnOPMain.btnDel.Enabled = !model.ChkState;
                }
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    this.btnOPMain.btnAudit.Enabled = !model.ChkState;
                }
                if (commonHandle.IsPermissionMatch(permissions, "调整"))
                {
                    this.btnOPMain.btnAdjust.Enabled = model.ChkState;
                }
                // The code-file button needs an audited row with mon codes enabled.
                btnBuildMonCodeFile.Enabled = false;
                if (model.ChkState)
                {
                    //在收货单审核通过的情况下生成码文件
                    if (Global.GetInstance().IsUseMonCode)
                    {
                        btnBuildMonCodeFile.Enabled = true;
                    }
                    // Audited rows first checked on or before the last month-balance end date
                    // cannot be adjusted, whatever the permission.
                    if (model.FirstChkTime <= monBaDt)
                    {
                        this.btnOPMain.btnAdjust.Enabled = false;
                    }
                    //根据拒收状态确定按钮
                    if (!model.IsCreatedRej)
                    {
                        // The rejection button needs an audited row with no rejection report yet.
                        // No permission is checked for it.
                        btnCreateRejection.Enabled = true;
                    }
                }
                
            }
            else
            {
                // Without a current row, every row-based button is off, including Detail.
                this.btnOPMain.btnEdit.Enabled = false;
                this.btnOPMain.btnDel.Enabled = false;
                this.btnOPMain.btnAudit.Enabled = false;
                this.btnOPMain.btnAdjust.Enabled = false;
                this.btnOPMain.btnDetail.Enabled = false;
                btnBuildMonCodeFile.Enabled = false;
            }
        }

        #region 冷链药品运输记录
        /// <summary>
        /// 上传冷链药品运输记录
        /// </summary>
        private void btnUpLoadLCYPYSJL_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs a selected receipt, because its InStkNo names the stored copy as
                // InStkNo_type plus the source extension.
                if (dgvBuyMain.CurrentRow == null)
                {
                    CommonUtil.ShowWarning("请选择与冷藏药品匹配的主单单据！");
                    return;
                }
                JXC_Trd_BuyMain m = dgvBuyMain.GetModelByRow<JXC_Trd_BuyMain>(dgvBuyMain.CurrentRow);
                string inStkNo = m.InStkNo;
                string type = "LCYPYSJL";
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG" +
                    "|所有文件(*.*)|*.*";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    //本地文件Path
                    string sourceFilePath = openFileDialog.FileName;
                    //本地文件Name
                    string sourceFileName = openFileDialog.SafeFileName;
                    //本地文件扩展名
                    string sourceFileExtensionName = Path.GetExtension(sourceFilePath);

                    //若ImgFiles目录不存在，则创建
                    string directoryPath = Application.StartupPath + "\\ImgFiles";
                    // The ImgFiles folder under the start-up path is created on first use.
                    if (!Directory.Exists(directoryPath))
                    {
                        Directory.CreateDirectory(directoryPath);
                    }
                    //文件新名称
                    string newFileName = inStkNo + "_" + type + sourceFileExtensionName;
                    //文件存放Path
                    string newFilePath = Application.StartupPath + "\\ImgFiles\\" + newFileName;

                    //查询数据库中是否已经存在此inStk和type的记录
                    int count = buyInService.GetCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(inStkNo), type));
                    //若文件和数据库同时存在，则提示是否进行文件和数据库覆盖操作
                    if (File.Exists(newFilePath) && count > 0)
                    {
                        // When both the file and the record exist, the user chooses whether to
                        // replace them. Replacing deletes both before the copy below.
                        if (!CommonUtil.ShowQuestion("该冷藏药品运输记录已存在，是否以新的运输记录替换之前的运输记录？"))
                        {
                            return;
                        }
                        else
                        {
                            File.Delete(newFilePath);
                            buyInService.Delete(inStkNo, type);
                        }
                    }
                    //若文件和数据库其中之一存在，则提示是否删除文件或数据库插入操作
                    else if ((File.Exists(newFilePath) && count <= 0) || (!File.Exists(newFilePath) && count > 0))
                    {
                        // When only one side exists, the user must agree to clear it before
                        // uploading. The existence test uses the new file's extension, so an
                        // earlier .jpg record followed by a .png upload lands in this branch with
                        // count > 0.
                        if (!CommonUtil.ShowQuestion("该冷藏药品运输记录由于人为原因或者突发情况造成文件信息丢失，是否清除原运输记录信息？"))
                        {
                            return;
                        }
                        else
                        {
                            if (File.Exists(newFilePath))
                            {
                                File.Delete(newFilePath);
                            }
                            if (count > 0)
                            {
                                buyInService.Delete(inStkNo, type);
                            }
                        }
                    }
                    //拷贝到新文件路径
                    File.Copy(sourceFilePath, newFilePath);

                    //插入图片文件信息表
                    JXC_S_ImgFiles imgFile = new JXC_S_ImgFiles();
                    imgFile.OrdID = inStkNo;
                    imgFile.Type = type;
                    imgFile.FileName = newFileName;
                    // The new record links the receipt number, the type and the stored file name.
                    // When neither the file nor the record existed, the code reaches here without
                    // any prompt.
                    buyInService.AddImgFile(imgFile);

                    CommonUtil.ShowInformation("冷藏药品运输记录上传成功！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "上传冷藏药品运输记录失败！", ex, true);
            }
        }

        /// <summary>
        /// 查看冷链药品运输记录
        /// </summary>
        private void btnShowLCYPYSJL_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvBuyMain.CurrentRow == null)
                {
                    CommonUtil.ShowWarning("请选择要查看的冷藏药品的主单单据！");
                    return;
                }
                JXC_Trd_BuyMain m = dgvBuyMain.GetModelByRow<JXC_Trd_BuyMain>(dgvBuyMain.CurrentRow);
                string inStkNo = m.InStkNo;

                //查询数据库中是否已经存在此inStk和type的记录
                int count = buyInService.GetCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(inStkNo), "LCYPYSJL"));
                if (count > 0)
                {
                    // The first matching record gives the file name, and the file is then started
                    // from the ImgFiles folder.
                    JXC_S_ImgFiles imgFile = buyInService.GetList(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(inStkNo), "LCYPYSJL"), "")[0];
                    string filePath = Application.StartupPath + "\\ImgFiles\\" + imgFile.FileName;

                    System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
                    info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    info.FileName = filePath;
                    try
                    {
                        // A Win32Exception, such as one for a missing file or no program for its
                        // extension, is logged and ends the handler. Other errors fall to the
                        // outer catch.
                        System.Diagnostics.Process.Start(info);
                    }
                    catch (Win32Exception ex)
                    {
                        ErrorHandler.LogError("JXC.Frm.GSPManage", "文件打开失败！", ex, true);
                        return;
                    }
                }
                else
                {
                    CommonUtil.ShowInformation("没有该冷藏药品运输记录！");
                    return;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "冷藏药品运输记录查询失败！", ex, true);
            }
        }
        #endregion

        /// <summary>
        /// 生成拒收报告
        /// </summary>
        private void btnCreateRejection_Click(object sender, EventArgs e)
        {
            // Without a current row, the button does nothing. This handler has no try/catch, so
            // service errors are not logged here.
            if (dgvBuyMain.CurrentRow != null)
            {
                JXC_Trd_BuyMain m = dgvBuyMain.GetModelByRow<JXC_Trd_BuyMain>(dgvBuyMain.CurrentRow);
                List<JXC_Trd_BuyList> rejectionBuyList = new List<JXC_Trd_BuyList>();
                List<JXC_Trd_BuyList> buyList = buyInService.GetBuyList(string.Format(" instkno='{0}'", EscapeSql(m.InStkNo)), "");
                foreach (JXC_Trd_BuyList item in buyList)
                {
                    // Only lines with UnqlfQty above zero go into the report; for example, lines
                    // with 0, 2 and 5 unqualified give two lines.
                    if (item.UnqlfQty > 0)
                    {
                        rejectionBuyList.Add(item);
                    }
                }
                if (rejectionBuyList.Count > 0)
                {
                    // The rejection form receives the filtered lines and the receipt header.
                    frmRejectionEdit frrm = new frmRejectionEdit();
                    frrm.rejectionBuyList=rejectionBuyList;
                    frrm.buyMainModel = m;
                    frrm.ShowDialog();
                }
                else
                {
                    CommonUtil.ShowWarning("没有需要生成拒收报告的明细！");
                }
            }
        }
        #endregion
    }
}
