/*
 * Lists business documents of one kind (chosen by FileType) within a date range, lets the user
 * tick some of them, and prints, previews or designs them through a FastReport template picked
 * from a second grid. Each of the design, preview and print buttons first calls BindStencil, which
 * loads the selected .frx file into the shared report1, registers data from the ticked rows, and
 * sets IsFile; the report action runs only if IsFile is still true. Templates are listed and
 * managed (open, save as, delete) through fstService, with files kept under
 * StartupPath\FstRptTemplate. The template chosen for each FileType is stored when the form closes
 * and selected again on the next load. FileType must be set before the form loads, because almost
 * every method branches on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;

namespace Evsatra.Common.UserDataCrl.FstRpt
{
    public partial class frmQueryFstRpt : Evsatra.Base.UserCrl.BaseForm.frmManageEx
    {
        #region 参数
        /// <summary>
        /// 启始时间
        /// </summary>
        private DateTime StartDate;
        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime EndDate;
        /// <summary>
        /// 判断是否需要加载时间
        /// </summary>
        public bool IsTime = false;

        /// <summary>
        /// 法定报表类型
        /// </summary>
        public string FileType { get; set; }
        /// <summary>
        /// 模板单据号或者批次号
        /// </summary>
        public string FileCode { get; set; }

        /// <summary>
        /// 商品中间接收表
        /// </summary>
        public List<JXC_Good_BaseInfo> GoodBaseInfoList { get; set; }
        /// <summary>
        /// 销售查询条件
        /// </summary>
        public string SaleQuery { get; set; }
        /// <summary>
        /// 零售查询条件
        /// </summary>
        public JXC_Good_RetailHistory RetailInfoModel { get; set; }


        /// <summary>
        /// 法定报表业务处理类
        /// </summary>
        FstRptFileService fstService = new FstRptFileService();

        /// <summary>
        /// 声明报表文件集合
        /// </summary>
        List<JXC_S_FstRptFile> FstList=new List<JXC_S_FstRptFile>();
        /// <summary>
        /// 判断是否另存为
        /// </summary>
        private bool IsSave = false;
        /// <summary>
        /// 判断报表文件是否存在
        /// </summary>
        private bool IsFile = true;

        //声明报表
        FastReport.Report report1 = new FastReport.Report();

        #endregion
        #region 初始化窗体

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmQueryFstRpt()
        {
            // Load then fills the date range from the current time, unless the caller set IsTime,
            // in which case StartDate and EndDate are used as they stand and should hold real
            // dates.
            InitializeComponent();
        }
        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="startTime">启始时间</param>
        /// <param name="endTime">结束时间</param>
        public frmQueryFstRpt(DateTime startTime,DateTime endTime)
        {
            InitializeComponent();
            // These fields are read only by the Load handler, and only when IsTime is true;
            // setting them here does not by itself change the date pickers.
            StartDate = startTime; EndDate = endTime;
        }
        #endregion
        #region 窗体相关事件
        /// <summary>
        /// 窗体载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmQueryFstRpt_Load(object sender, EventArgs e)
        {
            // Any exception in the steps below stops the steps that follow it and is logged. A
            // null FileType fails here, so neither grid gets bound.
            try
            {
                if(IsTime)
                {
                    timeSpan1.dtpEndDate.Value = EndDate;
                    timeSpan1.dtpStartDate.Value = StartDate;
                }
                else
                {
                    // Default range: start is one month before the returned time and end is one
                    // day after it. For a time of 10:00 on the 15th, the start is 10:00 on the
                    // 15th of the previous month and the end is 10:00 on the 16th.
                    DateTime now=CommonService.GetInstance().GetNow();//用统一的获取时间方法
                    timeSpan1.dtpEndDate.Value=now.AddDays(1);
                    timeSpan1.dtpStartDate.Value=now.AddMonths(-1);
                }
                //绑定商品分类数据源
                BindCmbValue(cmbBGoodType,new ComboBoxItemService().GetGoodType(1));
                //绑定储存条件数据源
                if(FileType.Equals("gj")||FileType.Equals("yh"))
                {
                    lblStoreCdition.Visible = true;
                    cmbBStorageCdtion.Visible = true;
                    BindCmbValue(cmbBStorageCdtion, new ComboBoxItemService().GetStorageCondition(0));
                }
                else
                {
                    lblStoreCdition.Visible = false;
                    cmbBStorageCdtion.Visible = false;
                }
                //绑定单据数据
                BindReceiptDgv();
                //绑定模版数据
                BindFiletDgv();
                // Editing is turned on only after both grids are bound. dgvReceiptEx_CellBeginEdit
                // then cancels edits in every column except IsChecked, so the tick box is the only
                // cell the user can change.
                dgvReceiptEx.ReadOnly = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "窗体初始化失败", ex, true);
            }
        }
        /// <summary>
        /// 绑定下拉框
        /// </summary>
        /// <param name="AryCmb">下拉框控件</param>
        /// <param name="ListCmbItem">数据源</param>
        private void BindCmbValue(ComboBoxEx AryCmb, List<ComboBoxItem> ListCmbItem)
        {
            // DisplayMember and ValueMember are given by name, so the ComboBoxItem objects must
            // expose properties called Text and Value for the combo to show captions and yield
            // values.
            AryCmb.DataSource = ListCmbItem;
            AryCmb.DisplayMember = "Text";
            AryCmb.ValueMember = "Value";
        }
        /// <summary>
        /// 绑定模版集合
        /// </summary>
        private void BindStencil()
        {
            // Builds the report for the current template and ticked rows, leaving report1 loaded
            // and IsFile telling the caller whether to go on. Every failure path (no template,
            // missing file, nothing ticked, exception) sets IsFile to false and shows or logs a
            // message.
            try
            {
                // Each filter fragment added here ends in " and ", so the document-number clause
                // appended later completes the expression.
                string strCondition = string.Empty;
                //商品分类
                int typeValue = Global.GetGoodTypeValue(cmbBGoodType.Text);
                // Only the table prefix differs by type. For example, value 2 gives "
                // b.GoodType='2' and " for "yh" and " a.GoodType='2' and " for every other type.
                if (FileType.Equals("yh"))
                {
                    strCondition += typeValue == -1 ? "" : string.Format(" {0}='{1}' and ", "b.GoodType", typeValue);
                }
                else
                {
                    strCondition += typeValue == -1 ? "" : string.Format(" {0}='{1}' and ", "a.GoodType", typeValue);
                }
                //储存条件
                if (cmbBStorageCdtion.SelectedIndex > 0)
                {
                    strCondition += string.Format("{0}='{1}' and ", "b.StorageCdtion", cmbBStorageCdtion.SelectedValueEX_Int);
                }
                // A current row in the template grid is required. Without one, the final else
                // branch asks the user to pick a template.
                if (dgvFstRptFileEx.GetModelByRow<JXC_S_FstRptFile>(dgvFstRptFileEx.CurrentRow) != null)
                {
                    // IsFile is reset on each attempt, because an earlier failure leaves it false.
                    IsFile = true;
                    string FileUrl;
                    // Rows with State true (which btnDel_Click treats as system templates) are
                    // found by FileName alone. Other rows are found by FileNo followed by
                    // FileName. For FileNo "A1" and FileName "Bill", a user template resolves to
                    // FstRptTemplate\A1Bill.frx, while a system one resolves to
                    // FstRptTemplate\Bill.frx.
                    if (dgvFstRptFileEx.GetModelByRow<JXC_S_FstRptFile>(dgvFstRptFileEx.CurrentRow).State)
                    {
                        FileUrl = System.Windows.Forms.Application.StartupPath + "\\FstRptTemplate\\" + dgvFstRptFileEx.GetModelByRow<JXC_S_FstRptFile>(dgvFstRptFileEx.CurrentRow).FileName + ".frx";
                    }
                    else
                    {
                        FileUrl = Application.StartupPath + "\\FstRptTemplate\\" + dgvFstRptFileEx.GetModelByRow<JXC_S_FstRptFile>(dgvFstRptFileEx.CurrentRow).FileNo + dgvFstRptFileEx.GetModelByRow<JXC_S_FstRptFile>(dgvFstRptFileEx.CurrentRow).FileName + ".frx";
                    }
                    // When the file is missing, report1 is not reloaded and IsFile becomes false,
                    // so the calling button does nothing more.
                    if (!System.IO.File.Exists(FileUrl))
                    {
                        CommonUtil.ShowWarning("报表文件不存在！");
                        IsFile = false;
                    }
                    else
                    {
                        // report1 is one object shared by every call. Load replaces the template,
                        // and the RegisterData calls below attach this call's data under fixed
                        // names that the .frx data sources must use.
                        report1.Load(FileUrl);
                        // keyCondition collects one "Key = 'number' or " piece per ticked row. It
                        // is later trimmed and wrapped in parentheses to select the detail rows.
                        string keyCondition = string.Empty;
                        //购进入库
                        if (FileType.Equals("gj"))
                        {
                            List<JXC_Trd_BuyMain> FstRptBuyMain = new List<JXC_Trd_BuyMain>();
                            // Same row-scan pattern as every document branch below: read the tick,
                            // fetch the main record by its number, keep the record when it is not
                            // null, and add the number to keyCondition.
                            for (int i = 0; i < dgvReceiptEx.Rows.Count; i++)
                            {
                                JXC_Trd_BuyMain tbuyMainModel = new JXC_Trd_BuyMain();
                                // A tick cell that was never touched has a null Value and counts
                                // as unticked; otherwise the value is cast to bool.
                                if (dgvReceiptEx.Rows[i].Cells["IsChecked"].Value != null && (bool)dgvReceiptEx.Rows[i].Cells["IsChecked"].Value)
                                {
                                    if (dgvReceiptEx.CurrentRow != null)
                                    {
                                        string Number = dgvReceiptEx.Rows[i].Cells["Number"].Value.ToString();
                                        // Single quotes in the number are doubled so the number
                                        // stays one SQL string literal. For example, AB'1 becomes
                                        // 'AB''1'.
                                        keyCondition = keyCondition + "InStkNo = '" + Number.Replace("'", "''") + "' or ";
                                        tbuyMainModel = fstService.GetByMainModel(Number);
                                    }
                                    if (tbuyMainModel != null)
                                    {
                                        FstRptBuyMain.Add(tbuyMainModel);
                                    }
                                }
                            }
                            //商品基本信息
                            strCondition = keyCondition.IndexOf("or") > 0 ? strCondition + "(" + keyCondition.Substring(0, keyCondition.Length - 3) + ")" : "";
                            // Just before this call, the trailing "or " is cut off and the key
                            // list is appended to the filters. With X1 and X2 ticked and goods
                            // type 2, the condition is " a.GoodType='2' and (InStkNo = 'X1' or
                            // InStkNo = 'X2' )". With nothing ticked, the whole condition,
                            // including the filters, becomes empty.
                            DataSet FsttBuyList = fstService.GetBuyList(strCondition, "");
                            // The detail query above has already run by this point. This check
                            // only decides whether the report gets data or the user gets a
                            // warning.
                            if (FstRptBuyMain.Count <= 0)
                            {
                                IsFile = false;
                                CommonUtil.ShowWarning("请选择单据!");
                            }
                            else
                            {
                                // The names given here (main list, detail table, corpInfo) are how
                                // the template refers to its data sources.
                                report1.RegisterData(FstRptBuyMain, "JXC_Trd_BuyMain");
                                report1.RegisterData(FsttBuyList.Tables[0], "JXC_Trd_BuyList");
                                // Company info is a one-row table built from the first company
                                // record. The same table is attached to the "gj", "cg", "tc",
                                // "yh", "xs", "clxs" and "clzxs" reports.
                                DataSet ds = BulidDataSet();
                                report1.RegisterData(ds.Tables[0], "corpInfo");
                            }
                        }
                        //采购
                        else if (FileType.Equals("cg"))
                        {
                            // Purchase branch. It follows the same pattern as "gj", keyed on
                            // PurNo, with main records from GetPurMainByPurNo.
                            List<JXC_Trd_PurchaseMain> FstRptPurchaseMain = new List<JXC_Trd_PurchaseMain>();
                            for (int i = 0; i < dgvReceiptEx.Rows.Count; i++)
                            {
                                JXC_Trd_PurchaseMain PurMainModel = new JXC_Trd_PurchaseMain();
                                if (dgvReceiptEx.Rows[i].Cells["IsChecked"].Value != null && (bool)dgvReceiptEx.Rows[i].Cells["IsChecked"].Value)
                                {
                                    string Number = dgvReceiptEx.Rows[i].Cells["Number"].Value.ToString();
                                    // PurNo values are collected into the OR list in the same
                                    // quoted, escaped form as the "gj" branch.
                                    keyCondition = keyCondition + "PurNo = '" + Number.Replace("'", "''") + "' or ";
                                    PurMainModel = fstService.GetPurMainByPurNo(Number);
                                    if (PurMainModel != null)
                                    {
                                        FstRptPurchaseMain.Add(PurMainModel);
                                    }
                                }
                            }
                            //商品基本信息
                            strCondition = keyCondition.IndexOf("or") > 0 ? strCondition + "(" + keyCondition.Substring(0, keyCondition.Length - 3) + ")" : "";
                            // Purchase details are fetched with the combined goods type, storage
                            // and PurNo condition built from the ticked rows.
                            DataSet FsttBuyList = fstService.GetPurListByPurNo(strCondition, "");
                            if (FstRptPurchaseMain.Count <= 0)
                            {
                                IsFile = false;
                                CommonUtil.ShowWarning("请选择单据!");
                            }
                            else
                            {
                                report1.RegisterData(FstRptPurchaseMain, "JXC_Trd_PurchaseMain");
                                report1.RegisterData(FsttBuyList.Tables[0], "JXC_Trd_PurchaseList");
                                DataSet ds = BulidDataSet();
                                report1.RegisterData(ds.Tables[0], "corpInfo");
                            }
                        }
                        //退出
                        else if (FileType.Equals("tc"))
                        {
                            // Return-out branch, keyed on RtnNo. Besides the main and detail data
                            // it also registers goods base info for every goods code in the
                            // details.
                            List<JXC_Trd_RtnOutMain> FstRptRtnOutMain = new List<JXC_Trd_RtnOutMain>();
                            for (int i = 0; i < dgvReceiptEx.Rows.Count; i++)
                            {
                                JXC_Trd_RtnOutMain RtnOutModel = new JXC_Trd_RtnOutMain();
                                if (dgvReceiptEx.Rows[i].Cells["IsChecked"].Value != null && (bool)dgvReceiptEx.Rows[i].Cells["IsChecked"].Value)
                                {
                                    string Number = dgvReceiptEx.Rows[i].Cells["Number"].Value.ToString();
                                    // Numbers are added in the same quoted, escaped form, and each
                                    // is looked up with GetRtnOutMainByRtnNo.
                                    keyCondition = keyCondition + "RtnNo = '" + Number.Replace("'", "''") + "' or ";
                                    RtnOutModel = fstService.GetRtnOutMainByRtnNo(Number);
                                    if (RtnOutModel != null)
                                    {
                                        FstRptRtnOutMain.Add(RtnOutModel);
                                    }
                                }
                            }
                           //商品基本信息
                            strCondition = keyCondition.IndexOf("or") > 0 ? strCondition + "(" + keyCondition.Substring(0, keyCondition.Length - 3) + ")" : "";
                            // Detail rows fetched here also supply the goods codes for the
                            // base-info query below.
                            DataSet FstRptRtnOutList = fstService.GetRtnOutListByRtnNo(strCondition, "");
                            if (FstRptRtnOutMain.Count == 0)
                            {
                                CommonUtil.ShowWarning("没有相应单据！");
                                IsFile = false;
                            }
                            else
                            {
                                report1.RegisterData(FstRptRtnOutMain, "JXC_Trd_RtnOutMain");
                                report1.RegisterData(FstRptRtnOutList.Tables[0], "JXC_Trd_RtnOutList");
                                DataSet ds = BulidDataSet();
                                report1.RegisterData(ds.Tables[0], "corpInfo");
                                // One "goodcode='code' or " piece is built per detail row, so a
                                // goods code that appears on several rows is repeated.
                                string sqlCondition = "";
                                for (int i = 0; i < FstRptRtnOutList.Tables[0].Rows.Count; i++)
                                {
                                    // Goods codes are escaped the same way as document numbers.
                                    sqlCondition = sqlCondition + "  goodcode='" + FstRptRtnOutList.Tables[0].Rows[i]["GoodCode"].ToString().Replace("'", "''") + "'  or ";
                                }
                                // The trailing "or " is removed. Codes G1 and G2 give
                                // "goodcode='G1' or goodcode='G2' ", and no detail rows give an
                                // empty condition.
                                sqlCondition = sqlCondition.IndexOf("or") > 0 ? sqlCondition.Substring(0, sqlCondition.Length - 3) : "";
                                // Base info for the listed goods is registered as
                                // JXC_Good_BaseInfo next to the return-out data.
                                DataSet FstRptGood_BaseInfo = fstService.GetModelDataSetByGoodCode(sqlCondition);
                                report1.RegisterData(FstRptGood_BaseInfo.Tables[0], "JXC_Good_BaseInfo");
                            }
                        }
                        //处方单据打印、库房领药打印
                        else if (FileType.Equals("cf") || FileType.Equals("kf"))
                        {
                            // Prescription ("cf") and stock-room ("kf") prints share one branch
                            // keyed on RcpNo. No company table is registered for them.
                            List<JXC_Trd_RcpMain> FstRptRcpMain = new List<JXC_Trd_RcpMain>();
                            for (int i = 0; i < dgvReceiptEx.Rows.Count; i++)
                            {
                                JXC_Trd_RcpMain RtnOutModel = new JXC_Trd_RcpMain();
                                if (dgvReceiptEx.Rows[i].Cells["IsChecked"].Value != null && (bool)dgvReceiptEx.Rows[i].Cells["IsChecked"].Value)
                                {
                                    string Number = dgvReceiptEx.Rows[i].Cells["Number"].Value.ToString();
                                    // RcpNo values are quoted and escaped like the other document
                                    // numbers.
                                    keyCondition = keyCondition + "RcpNo = '" + Number.Replace("'", "''") + "' or ";
                                    RtnOutModel = fstService.GetRcpMainByRcpNo(Number);
                                    if (RtnOutModel != null)
                                    {
                                        FstRptRcpMain.Add(RtnOutModel);
                                    }
                                }
                            }
                            strCondition = keyCondition.IndexOf("or") > 0 ? strCondition + "(" + keyCondition.Substring(0, keyCondition.Length - 3) + ")" : "";
                            // Prescription details are fetched with the combined filters and RcpNo
                            // list.
                            DataSet FstRptRcpList = fstService.GetRcpListByRcpNo(strCondition, "");
                            if (FstRptRcpMain.Count == 0)
                            {
                                CommonUtil.ShowWarning("没有相应单据！");
                                IsFile = false;
                            }
                            else
                            {
                                report1.RegisterData(FstRptRcpMain, "JXC_Trd_RcpMain");
                                report1.RegisterData(FstRptRcpList.Tables[0], "JXC_Trd_RcpList");
                            }
                        }
                        //退入
                        else if (FileType.Equals("tr"))
                        {
                            // Return-in branch, keyed on RtnNo, with main records from
                            // GetRtnInMainByRtnNo. No company table is registered.
                            List<JXC_Trd_RtnInMain> FstRptRtnInMain = new List<JXC_Trd_RtnInMain>();
                            for (int i = 0; i < dgvReceiptEx.Rows.Count; i++)
                            {
                                JXC_Trd_RtnInMain RtnOutModel = new JXC_Trd_RtnInMain();
                                if (dgvReceiptEx.Rows[i].Cells["IsChecked"].Value != null && (bool)dgvReceiptEx.Rows[i].Cells["IsChecked"].Value)
                                {
                                    string Number = dgvReceiptEx.Rows[i].Cells["Number"].Value.ToString();
                                    // RtnNo values are collected into the OR list in the same
                                    // escaped form.
                                    keyCondition = keyCondition + "RtnNo = '" + Number.Replace("'", "''") + "' or ";
                                    RtnOutModel = fstService.GetRtnInMainByRtnNo(Number);
                                    if (RtnOutModel != null)
                                    {
                                        FstRptRtnInMain.Add(RtnOutModel);
                                    }
                                }
                            }
                            strCondition = keyCondition.IndexOf("or") > 0 ? strCondition + "(" + keyCondition.Substring(0, keyCondition.Length - 3) + ")" : "";
                            // Return-in details are fetched here and registered as
                            // JXC_Trd_RtnInList below.
                            DataSet FstRptRtnOutList = fstService.GetRtnInListByRtnNo(strCondition, "");
                            if (FstRptRtnInMain.Count == 0)
                            {
                                CommonUtil.ShowWarning("没有相应单据！");
                                IsFile = false;
                            }
                            else
                            {
                                report1.RegisterData(FstRptRtnInMain, "JXC_Trd_RtnInMain");
                                report1.RegisterData(FstRptRtnOutList.Tables[0], "JXC_Trd_RtnInList");
                            }
                        }
                        //领用出库
                        else if (FileType.Equals("sy") || FileType.Equals("xh") || FileType.Equals("cj"))
                        {
                            // "sy", "xh" and "cj" share the LO tables and are keyed on LoNo.
                            // BindReceiptDgv has already limited the grid to the matching LoNo
                            // prefix.
                            List<JXC_Trd_LOMain> FstRptLOMain = new List<JXC_Trd_LOMain>();
                            for (int i = 0; i < dgvReceiptEx.Rows.Count; i++)
                            {
                                JXC_Trd_LOMain RtnOutModel = new JXC_Trd_LOMain();
                                if (dgvReceiptEx.Rows[i].Cells["IsChecked"].Value != null && (bool)dgvReceiptEx.Rows[i].Cells["IsChecked"].Value)
                                {
                                    string Number = dgvReceiptEx.Rows[i].Cells["Number"].Value.ToString();
                                    // LoNo values are collected into the OR list in the same
                                    // escaped form.
                                    keyCondition = keyCondition + "LoNo = '" + Number.Replace("'", "''") + "' or ";
                                    RtnOutModel = fstService.GetLOMainByLoNo(Number);
                                    if (RtnOutModel != null)
                                    {
                                        FstRptLOMain.Add(RtnOutModel);
                                    }
                                }
                            }
                            strCondition = keyCondition.IndexOf("or") > 0 ? strCondition + "(" + keyCondition.Substring(0, keyCondition.Length - 3) + ")" : "";
                            // Details for the ticked LO documents are registered as JXC_Trd_LOList
                            // below.
                            DataSet FstRptRtnOutList = fstService.GetLOListByLoNo(strCondition, "");
                            if (FstRptLOMain.Count == 0)
                            {
                                CommonUtil.ShowWarning("没有相应单据！");
                                IsFile = false;
                            }
                            else
                            {
                                report1.RegisterData(FstRptLOMain, "JXC_Trd_LOMain");
                                report1.RegisterData(FstRptRtnOutList.Tables[0], "JXC_Trd_LOList");
                            }
                        }
                        //调拨
                        else if (FileType.Equals("db"))
                        {
                            // Transfer branch, keyed on DisDrugNo, with main records from
                            // GetDisDrugMainByDisDrugNo.
                            List<JXC_Trd_DisDrugMain> FstRptDisDrugMain = new List<JXC_Trd_DisDrugMain>();
                            for (int i = 0; i < dgvReceiptEx.Rows.Count; i++)
                            {
                                JXC_Trd_DisDrugMain RtnOutModel = new JXC_Trd_DisDrugMain();
                                if (dgvReceiptEx.Rows[i].Cells["IsChecked"].Value != null && (bool)dgvReceiptEx.Rows[i].Cells["IsChecked"].Value)
                                {
                                    string Number = dgvReceiptEx.Rows[i].Cells["Number"].Value.ToString();
                                    // DisDrugNo values are quoted and escaped like the others.
                                    keyCondition = keyCondition + "DisDrugNo = '" + Number.Replace("'", "''") + "' or ";
                                    RtnOutModel = fstService.GetDisDrugMainByDisDrugNo(Number);
                                    if (RtnOutModel != null)
                                    {
                                        FstRptDisDrugMain.Add(RtnOutModel);
                                    }
                                }
                            }
                            strCondition = keyCondition.IndexOf("or") > 0 ? strCondition + "(" + keyCondition.Substring(0, keyCondition.Length - 3) + ")" : "";
                            // Transfer details are fetched with the combined condition and
                            // registered as JXC_Trd_DisDrugList.
                            DataSet FstRptRtnOutList = fstService.GetDisDrugListByDisDrugNo(strCondition, "");
                            if (FstRptDisDrugMain.Count == 0)
                            {
                                CommonUtil.ShowWarning("没有相应单据！");
                                IsFile = false;
                            }
                            else
                            {
                                report1.RegisterData(FstRptDisDrugMain, "JXC_Trd_DisDrugMain");
                                report1.RegisterData(FstRptRtnOutList.Tables[0], "JXC_Trd_DisDrugList");
                            }
                        }
                        //门诊发药
                        else if (FileType.Equals("mz"))
                        {
                            // Outpatient dispensing branch, keyed on DrugDispNo, with main records
                            // from GetDrugDispMainByDrugDispNo.
                            List<JXC_Trd_DrugDispMain> FstRptDrugDispMain = new List<JXC_Trd_DrugDispMain>();
                            for (int i = 0; i < dgvReceiptEx.Rows.Count; i++)
                            {
                                JXC_Trd_DrugDispMain RtnOutModel = new JXC_Trd_DrugDispMain();
                                if (dgvReceiptEx.Rows[i].Cells["IsChecked"].Value != null && (bool)dgvReceiptEx.Rows[i].Cells["IsChecked"].Value)
                                {
                                    string Number = dgvReceiptEx.Rows[i].Cells["Number"].Value.ToString();
                                    // DrugDispNo values are collected into the OR list in the same
                                    // escaped form.
                                    keyCondition = keyCondition + "DrugDispNo = '" + Number.Replace("'", "''") + "' or ";
                                    RtnOutModel = fstService.GetDrugDispMainByDrugDispNo(Number);
                                    if (RtnOutModel != null)
                                    {
                                        FstRptDrugDispMain.Add(RtnOutModel);
                                    }
                                }
                            }
                            strCondition = keyCondition.IndexOf("or") > 0 ? strCondition + "(" + keyCondition.Substring(0, keyCondition.Length - 3) + ")" : "";
                            // Dispensing details are fetched and registered as
                            // JXC_Trd_DrugDispList.
                            DataSet FstRptRtnOutList = fstService.GetDrugDispListByDrugDispNo(strCondition, "");
                            if (FstRptDrugDispMain.Count == 0)
                            {
                                CommonUtil.ShowWarning("没有相应单据！");
                                IsFile = false;
                            }
                            else
                            {
                                report1.RegisterData(FstRptDrugDispMain, "JXC_Trd_DrugDispMain");
                                report1.RegisterData(FstRptRtnOutList.Tables[0], "JXC_Trd_DrugDispList");
                            }
                        }
                        //养护
                        else if (FileType.Equals("yh"))
                        {
                            // Maintenance branch, keyed on MTNo. Its goods type filter uses the b
                            // prefix chosen earlier, and storage condition can also apply.
                            List<JXC_Gsp_MTMain> FstRptMTMain = new List<JXC_Gsp_MTMain>();
                            for (int i = 0; i < dgvReceiptEx.Rows.Count; i++)
                            {
                                JXC_Gsp_MTMain MTMainModel = new JXC_Gsp_MTMain();
                                if (dgvReceiptEx.Rows[i].Cells["IsChecked"].Value != null && (bool)dgvReceiptEx.Rows[i].Cells["IsChecked"].Value)
                                {
                                    string Number = dgvReceiptEx.Rows[i].Cells["Number"].Value.ToString();
                                    // MTNo values are collected into the OR list in the same
                                    // escaped form.
                                    keyCondition = keyCondition + "MTNo = '" + Number.Replace("'", "''") + "' or ";
                                    MTMainModel = fstService.GetMTMainModel(Number);
                                    if (MTMainModel != null)
                                    {
                                        FstRptMTMain.Add(MTMainModel);
                                    }
                                }
                            }
                           // 商品基本信息
                            strCondition = keyCondition.IndexOf("or") > 0 ? strCondition + "(" + keyCondition.Substring(0, keyCondition.Length - 3) + ")" : "";
                            // Details are registered under the name JXC_Gsp_MTListFst, which the
                            // maintenance template must use.
                            DataSet FsttMTList = fstService.GetMTListByMTNo(strCondition, "");
                            if (FstRptMTMain.Count <= 0)
                            {
                                IsFile = false;
                                CommonUtil.ShowWarning("请选择单据!");
                            }
                            else
                            {
                                //绑定单据
                                report1.RegisterData(FstRptMTMain, "JXC_Gsp_MTMain");
                                //绑定单据明细
                                report1.RegisterData(FsttMTList.Tables[0], "JXC_Gsp_MTListFst");
                                //定义养护类型枚举
                                Dictionary<int, string> dicMT = GetMTStyleDic();
                                // The template can turn the stored maintenance style codes 0, 1
                                // and 2 into their names through this dictionary, registered as
                                // MTStyle.
                                report1.RegisterData(dicMT, "MTStyle");
                                //绑定企业信息
                                DataSet ds = BulidDataSet();
                                report1.RegisterData(ds.Tables[0], "corpInfo");
                            }
                        }
                        //商品基本信息
                        else if (FileType.Equals("BaseInfo"))
                        {
                            // Goods base info prints need no database lookup for the rows: the
                            // ticked rows are the objects bound from GoodBaseInfoList.
                            List<JXC_S_CorpInfo> LstCorp = new List<JXC_S_CorpInfo>();
                            //基本信息添加企业信息作为产地参数绑定
                            LstCorp = fstService.GetCorpInfo();
                            List<JXC_Good_BaseInfo> FstRptGood_BaseInfoM = new List<JXC_Good_BaseInfo>();
                            for (int j = 0; j < dgvReceiptEx.Rows.Count; j++)
                            {
                                JXC_Good_BaseInfo baseInfo = new JXC_Good_BaseInfo();
                                if (dgvReceiptEx.Rows[j].Cells["IsChecked"].Value != null && (bool)dgvReceiptEx.Rows[j].Cells["IsChecked"].Value)
                                {
                                    // The model behind the grid row is taken directly. GbCode is
                                    // then set to the first company's name so the template can
                                    // print it as the origin.
                                    baseInfo = dgvReceiptEx.GetModelByRow<JXC_Good_BaseInfo>(dgvReceiptEx.Rows[j]);
                                    // An empty company list throws here. The outer catch then sets
                                    // IsFile to false.
                                    baseInfo.GbCode=LstCorp[0].CorpName;
                                    FstRptGood_BaseInfoM.Add(baseInfo);
                                }
                            }
                            // Only ticked goods are printed. If none are ticked, the user gets a
                            // warning and nothing is registered.
                            if (FstRptGood_BaseInfoM.Count == 0)
                            {
                                CommonUtil.ShowWarning("请选择要打印的商品！");
                                IsFile = false;
                            }
                            else
                            {
                                report1.RegisterData(FstRptGood_BaseInfoM, "JXC_Good_BaseInfo");
                            }
                        }
                        //销售记录
                        else if (FileType.Equals("xs"))
                        {
                            // Sales records ignore the receipt grid, which is hidden for this
                            // type, and use the SaleQuery string supplied by the caller.
                            DataSet FstRptGetSaleCheckTemp = fstService.GetSaleListByQuery(SaleQuery);
                            report1.RegisterData(FstRptGetSaleCheckTemp.Tables[0], "SaleList");
                            DataSet ds = BulidDataSet();
                            report1.RegisterData(ds.Tables[0], "corpInfo");
                        }
                        //零售销售记录
                        else if (FileType.Equals("clxs"))
                        {
                            // Retail split-sale prints use the caller's RetailInfoModel for both
                            // the header (retailInfo) and the sale lines (SaleList).
                            DataSet FstRptRetailCheck = fstService.GetRetailModelByID(RetailInfoModel);
                            DataSet FstRptGetSaleCheck = fstService.GetRetailSaleListByQuery(RetailInfoModel);
                            report1.RegisterData(FstRptRetailCheck.Tables[0], "retailInfo");
                            report1.RegisterData(FstRptGetSaleCheck.Tables[0], "SaleList");
                            DataSet ds = BulidDataSet();
                            report1.RegisterData(ds.Tables[0], "corpInfo");
                            
                        }
                        //零售GSP销售记录
                        else if (FileType.Equals("clzxs"))
                        {
                            // The caller's sale query is reused after switching the table name.
                            // Replace is case-sensitive, so only the exact lowercase
                            // jxc_trd_salelist is changed.
                            string Parm = SaleQuery;
                            Parm=Parm.Replace("jxc_trd_salelist", "JXC_Good_RetailHistory");
                            DataSet FstRptRetailCheck = fstService.GetRetailSaleListForGsp(Parm);
                            report1.RegisterData(FstRptRetailCheck.Tables[0], "SaleList");
                            DataSet ds = BulidDataSet();
                            report1.RegisterData(ds.Tables[0], "corpInfo");
                        }

                    }
                }
                else
                {
                    // Reached when the template grid has no current row.
                    CommonUtil.ShowInformation("请选择模版！");
                    IsFile = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading the template or registering data (for example, no
                // company record) blocks the design, preview and print calls.
                IsFile = false;
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "报表文件加载失败", ex, true);
            }
        }
         /// <summary>
        /// 获得养护类型字典集合
        /// </summary>
        /// <returns></returns>
        private static Dictionary<int, string> GetMTStyleDic()
        {
            // Keys 0, 1 and 2 are the maintenance style codes passed to the maintenance template
            // as MTStyle.
            Dictionary<int, string> dicMT = new Dictionary<int, string>();
            //0巡查养护、1重点养护、2效期养护
            dicMT.Add(0, "巡查养护");
            dicMT.Add(1, "重点养护");
            dicMT.Add(2, "效期养护");
            return dicMT;
        }
        /// <summary>
        /// 绑定单据集合
        /// </summary>
        private void BindReceiptDgv()
        {
            // Fills the receipt grid for the current FileType and date range, then rebinds the
            // Number and NumTime columns to that type's key and time fields. SetRow, BindStencil
            // and the select buttons all read these columns by those names.
            try
            {
                // This empty DataSet has no tables. A FileType that matches no branch below
                // reaches ds.Tables[0], which throws, and the catch logs it.
                DataSet ds = new DataSet();
                if (FileType.Equals("gj"))
                {
                    // The date column is compared as a date against the pickers' Text. For
                    // example, start Text "2020-01-01" and end Text "2020-01-31" include every
                    // document whose GoodArrTime falls on those days or between them.
                    string Sqlcondition = "date(GoodArrTime) between '" + timeSpan1.dtpStartDate.Text + "' and '" + timeSpan1.dtpEndDate.Text + "'";
                    ds = fstService.GetByMainList(Sqlcondition, "GoodArrTime");
                    // From here on, the grid's Number column holds InStkNo, which the "gj" branch
                    // of BindStencil passes to GetByMainModel.
                    dgvReceiptEx.Columns["Number"].DataPropertyName = "InStkNo";
                    dgvReceiptEx.Columns["NumTime"].DataPropertyName = "GoodArrTime";
                }
                else if (FileType.Equals("cg"))
                {
                    // Same date-range pattern on PurTime for purchases.
                    string Sqlcondition = "date(PurTime) between '" + timeSpan1.dtpStartDate.Text + "' and '" + timeSpan1.dtpEndDate.Text + "'";
                    ds = fstService.GetPurMainListByPurTime(Sqlcondition, "PurTime");
                    // Number holds PurNo here, which BindStencil passes to GetPurMainByPurNo.
                    dgvReceiptEx.Columns["Number"].DataPropertyName = "PurNo";
                    dgvReceiptEx.Columns["NumTime"].DataPropertyName = "PurTime";
                }
                else if (FileType.Equals("tc"))
                {
                    // Return-out documents are filtered on RtnTime.
                    string Sqlcondition = "date(RtnTime) between '" + timeSpan1.dtpStartDate.Text + "' and '" + timeSpan1.dtpEndDate.Text + "'";
                    ds = fstService.GetRtnOutMainListByRtnTime(Sqlcondition, "RtnTime");
                    // Number holds RtnNo here.
                    dgvReceiptEx.Columns["Number"].DataPropertyName = "RtnNo";
                    dgvReceiptEx.Columns["NumTime"].DataPropertyName = "RtnTime";
                }
                else if(FileType.Equals("cf")||FileType.Equals("kf"))
                {
                    // Prescription and stock-room documents are filtered on MakeRcpTime.
                    string Sqlcondition = "date(MakeRcpTime) between '" + timeSpan1.dtpStartDate.Text + "' and '" + timeSpan1.dtpEndDate.Text + "'";
                    ds = fstService.GetRcpMainListByMakeRcpTime(Sqlcondition, "MakeRcpTime");
                    // Number holds RcpNo here.
                    dgvReceiptEx.Columns["Number"].DataPropertyName = "RcpNo";
                    dgvReceiptEx.Columns["NumTime"].DataPropertyName = "MakeRcpTime";
                }
                else if (FileType.Equals("tr"))
                {
                    // Return-in documents are also filtered on RtnTime, but through the RtnIn
                    // service method.
                    string Sqlcondition = "date(RtnTime) between '" + timeSpan1.dtpStartDate.Text + "' and '" + timeSpan1.dtpEndDate.Text + "'";
                    ds = fstService.GetRtnInMainListByRtnTime(Sqlcondition, "RtnTime");
                    // Number holds RtnNo here.
                    dgvReceiptEx.Columns["Number"].DataPropertyName = "RtnNo";
                    dgvReceiptEx.Columns["NumTime"].DataPropertyName = "RtnTime";
                }
                else if (FileType.Equals("sy") || FileType.Equals("xh") || FileType.Equals("cj"))
                {
                    // The three LO kinds share EnterTime and are told apart only by the LoNo
                    // prefix added below.
                    string Sqlcondition = "date(EnterTime) between '" + timeSpan1.dtpStartDate.Text + "' and '" + timeSpan1.dtpEndDate.Text + "'";
                    // For example, "xh" appends " And LoNo Like 'XH%'", so only numbers starting
                    // with XH are listed.
                    switch (FileType)
                    {
                        // "sy" keeps only SY-prefixed numbers.
                        case "sy":
                            Sqlcondition+=" And LoNo Like 'SY%'";
                            break;
                        // "xh" keeps only XH-prefixed numbers.
                        case "xh":
                            Sqlcondition += " And LoNo Like 'XH%'";
                            break;
                        // "cj" keeps only CJ-prefixed numbers.
                        case "cj":
                            Sqlcondition += " And LoNo Like 'CJ%'";
                            break;
                        default:
                            break;
                    }
                    // The prefix-narrowed condition is passed with EnterTime as the second
                    // argument.
                    ds = fstService.GetLOMainListByEnterTime(Sqlcondition, "EnterTime");
                    // Number holds LoNo here.
                    dgvReceiptEx.Columns["Number"].DataPropertyName = "LoNo";
                    dgvReceiptEx.Columns["NumTime"].DataPropertyName = "EnterTime";
                }
                else if (FileType.Equals("db"))
                {
                    // Transfers are filtered on DisDrugTime.
                    string Sqlcondition = "date(DisDrugTime) between '" + timeSpan1.dtpStartDate.Text + "' and '" + timeSpan1.dtpEndDate.Text + "'";
                    ds = fstService.GetDisDrugMainListByDisDrugTime(Sqlcondition, "DisDrugTime");
                    // Number holds DisDrugNo here.
                    dgvReceiptEx.Columns["Number"].DataPropertyName = "DisDrugNo";
                    dgvReceiptEx.Columns["NumTime"].DataPropertyName = "DisDrugTime";
                }
                else if (FileType.Equals("mz"))
                {
                    // Dispensing documents are filtered on DrugDispTime.
                    string Sqlcondition = "date(DrugDispTime) between '" + timeSpan1.dtpStartDate.Text + "' and '" + timeSpan1.dtpEndDate.Text + "'";
                    ds = fstService.GetDrugDispMainListByDrugDispTime(Sqlcondition, "DrugDispTime");
                    // Number holds DrugDispNo here.
                    dgvReceiptEx.Columns["Number"].DataPropertyName = "DrugDispNo";
                    dgvReceiptEx.Columns["NumTime"].DataPropertyName = "DrugDispTime";
                }
                else if (FileType.Equals("yh"))
                {
                    // Maintenance documents are filtered on MTDate.
                    string Sqlcondition = "date(MTDate) between '" + timeSpan1.dtpStartDate.Text + "' and '" + timeSpan1.dtpEndDate.Text + "'";
                    ds = fstService.GetMTMainListByMTDate(Sqlcondition, "MTDate");
                    // Number holds MTNo here.
                    dgvReceiptEx.Columns["Number"].DataPropertyName = "MTNo";
                    dgvReceiptEx.Columns["NumTime"].DataPropertyName = "MTDate";
                }
                else if (FileType == "BaseInfo")
                {
                    // For goods base info, the same two columns show goods code and goods name
                    // instead of document number and time.
                    dgvReceiptEx.Columns["Number"].DataPropertyName = "GoodCode";
                    dgvReceiptEx.Columns["Number"].HeaderText = "商品编码";
                    dgvReceiptEx.Columns["NumTime"].DataPropertyName = "GoodName";
                    dgvReceiptEx.Columns["NumTime"].HeaderText = "商品名";
                    // Date, search and goods type controls are disabled, because the rows come
                    // only from the caller's GoodBaseInfoList.
                    timeSpan1.Enabled = false;
                    btnSearch.Enabled = false;
                    cmbBGoodType.Enabled = false;
                    // The method returns before SetRow, so no goods row is ticked in advance.
                    dgvReceiptEx.DataSource = GoodBaseInfoList;
                    return;
                    
                }
                else if(FileType == "xs" || FileType == "clxs" || FileType == "clzxs")
                {
                    // Sales report types have no documents to choose, so the selection area is
                    // hidden and the grid stays unbound.
                    SetFormStyleNotData();
                    return;
                }
                // The first table of the service result becomes the grid source. Ticks from
                // earlier binds are lost.
                dgvReceiptEx.DataSource = ds.Tables[0];
                // The document passed in FileCode is ticked and made current, if it is in the
                // list.
                SetRow(FileCode);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据绑定失败", ex, true);
            }
        }
        /// <summary>
        /// 设置选中行
        /// </summary>
        /// <param name="code">单据号</param>
        private void SetRow(string code)
        {
            // i stays 0 when nothing matches, so the first row becomes current and nothing is
            // ticked.
            int i = 0;
            for (int k = 0; k < dgvReceiptEx.Rows.Count; k++)
            {
                // Every row's Number must be non-null, because ToString on a null cell throws.
                // Only the first matching row is ticked.
                if (dgvReceiptEx.Rows[k].Cells["Number"].Value.ToString() == code)
                {
                    i = k;
                    dgvReceiptEx.Rows[k].Cells["IsChecked"].Value = true;
                    break;
                }
            }
            dgvReceiptEx.SetCurrentRow(i);
        }

        /// <summary>
        /// 设置文件选中行
        /// </summary>
        /// <param name="FileUrl"></param>
        private void SetFileRow(string FileUrl)
        {
            // As in SetRow, the first template row is selected when no FileUrl matches.
            int i = 0;
            for (int k = 0; k < dgvFstRptFileEx.Rows.Count; k++)
            {
                JXC_S_FstRptFile FstRptFile = dgvFstRptFileEx.GetModelByRow<JXC_S_FstRptFile>(dgvFstRptFileEx.Rows[k]);
                // The match is an exact, case-sensitive string comparison against the stored path.
                if (FstRptFile.FileUrl == FileUrl)
                {
                    i = k;
                    break;
                }
            }
            // The current row chosen here is what BindStencil and the template buttons act on.
            dgvFstRptFileEx.SetCurrentRow(i);
        }
        /// <summary>
        /// 绑定模版集合
        /// </summary>
        private void BindFiletDgv()
        {
            try
            {
                // FstList and the grid are refreshed from the service on every call, so a template
                // added or deleted appears straight away.
                FstList = fstService.GetFstModel(FileType);
                dgvFstRptFileEx.DataSource = FstList;
                // The remembered template for this FileType, written by BindFileSave when the form
                // closes, is selected again.
                JXC_S_FstRptFileSave FstRptSaveModel = fstService.GetFileSaveModel(FileType);
                if (FstRptSaveModel != null)
                {
                    SetFileRow(FstRptSaveModel.FileUrl);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据绑定失败", ex, true);
            }
        }
        /// <summary>
        /// 绑定模版保存表
        /// </summary>
        private void BindFileSave()
        {
            // Stores or updates the one remembered-template record per FileType, using the current
            // row's FileUrl. Nothing is stored when no template row is current.
            if (dgvFstRptFileEx.GetModelByRow<JXC_S_FstRptFile>(dgvFstRptFileEx.CurrentRow) != null)
            {
                // Add is used when no record exists yet for this FileType, and Update otherwise.
                // The bool results are not checked.
                JXC_S_FstRptFileSave model= fstService.GetFileSaveModel(FileType);
                string FileUrl=dgvFstRptFileEx.GetModelByRow<JXC_S_FstRptFile>(dgvFstRptFileEx.CurrentRow).FileUrl;
                if (model == null)
                {
                    model = new JXC_S_FstRptFileSave();
                    model.FileType = FileType;
                    model.FileUrl = FileUrl;
                    // The first close for a FileType creates the record.
                    bool result = fstService.AddFileSave(model);
                }
                else
                {
                    // Later closes overwrite FileUrl on the existing record.
                    model.FileUrl = FileUrl;
                    bool result = fstService.UpdateFileSave(model);
                }
            }
        }
        /// <summary>
        /// 判断文件是否存在
        /// </summary>
        /// <param name="FileNo">编号</param>
        /// <param name="FileName">名称</param>
        /// <returns>布尔值</returns>
        private bool IsFileExists(string FileNo, string FileName)
        {
            // Reads a fresh template list for this FileType instead of FstList.
            List<JXC_S_FstRptFile> FstLst = new List<JXC_S_FstRptFile>();
            FstLst = fstService.GetFstModel(FileType);
            foreach (JXC_S_FstRptFile fst in FstLst)
            {
                // Number and name are compared joined together, which is exactly how the .frx file
                // name is formed. So "A"+"BC" and "AB"+"C" count as the same template, because
                // both would map to ABC.frx.
                if ((fst.FileNo + fst.FileName).Equals(FileNo+FileName))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 文件移动
        /// </summary>
        /// <param name="path">原始路径</param>
        /// <param name="newPath">目的路径</param>
        private void MoveFile(string path, string newPath)
        {
            // Nothing happens when the source is missing or the target already exists.
            if (System.IO.File.Exists(path) && !System.IO.File.Exists(newPath))
            {
                System.IO.File.Move(path, newPath);
            }
        }
        /// <summary>
        /// 文件删除
        /// </summary>
        /// <param name="path">待删除文件</param>
        private void DeleteFile(string path)
        {
            // A path that does not exist is skipped, so the database row can still be removed
            // afterwards.
            if (System.IO.File.Exists(path))
            {
                System.IO.File.Delete(path);
            }
        }
        /// <summary>
        /// 文件复制
        /// </summary>
        /// <param name="path">原始路径</param>
        /// <param name="newPath">目的路径</param>
        private void CopyFile(string path, string newPath)
        {
            if (System.IO.File.Exists(path))
            {
                // overwrite is false, so File.Copy throws an IOException when the target file
                // already exists, even if no database row names it.
                System.IO.File.Copy(path, newPath,false);
            }
        }
        /// <summary>
        /// 绑定模版保存类
        /// </summary>
        /// <param name="model">模型JXC_S_FstRptFile</param>
        /// <param name="FileUrl">保存路径</param>
        /// <returns>模型JXC_S_FstRptFile</returns>
        private JXC_S_FstRptFile BindModel(JXC_S_FstRptFile model, string FileUrl)
        {
            // Only the name, number and given path are copied over. FileType comes from this form,
            // and the other properties keep their defaults.
            JXC_S_FstRptFile FstRptFile = new JXC_S_FstRptFile
            {
                FileName = model.FileName,
                FileNo = model.FileNo,
                FileType = FileType,
                FileUrl = FileUrl
            };
            return FstRptFile;
        }
        /// <summary>
        /// 生成企业数据集
        /// </summary>
        /// <returns>企业数据集</returns>
        public DataSet BulidDataSet()
        {
            // Builds the one-row corpInfo table from the first company record. An empty company
            // list throws on the index below.
            List<JXC_S_CorpInfo> Lstcorp = new List<JXC_S_CorpInfo>();
            Lstcorp = fstService.GetCorpInfo();
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            //创建企业名称列
            DataColumn columnName = new DataColumn("CorpName", typeof(string));
            // DataColumn enforces MaxLength, so assigning a name or address longer than 64
            // characters throws an ArgumentException.
            columnName.MaxLength = 64;
            dt.Columns.Add(columnName);
            //创建企业地址列
            columnName = new DataColumn("CorpAdress", typeof(string));
            columnName.MaxLength = 64;
            dt.Columns.Add(columnName);
            //创建行
            DataRow dr = dt.NewRow();
            // Only the first record is used, even when GetCorpInfo returns several.
            dr["CorpName"] = Lstcorp[0].CorpName;
            dr["CorpAdress"] = Lstcorp[0].CorpAdress;
            //添加行
            dt.Rows.Add(dr);
            //添加数据表
            ds.Tables.Add(dt);
            return ds;
        }
        #region 当单据信息为空时隐藏部分控件
        /// <summary>
        /// Collapses the form for report types that need no document choice: the filter panel and
        /// the document group are hidden, and the template group moves into their place.
        /// </summary>
        public void SetFormStyleNotData()
        {
            // The form shrinks by each hidden part's height. With the designer sizes, that is 60
            // for the filter panel plus 209 for the document group, 269 in all.
            panel1.Visible = false;
            Height -= panel1.Height;
            groupBox1.Visible = false;
            Height -= groupBox1.Height;
            panel2.Height = panel2.Height - groupBox1.Height;
            // The template group takes the document group's old position, at the top of panel2.
            groupBox2.Location = groupBox1.Location;
            if (FileType.Equals("xs"))
            {
                // The title depends on FileType. Types not listed keep the designer title.
                lbTitle.Text = "销售明细报表打印";
            }
            else if (FileType.Equals("clxs") || FileType.Equals("clzxs"))
            {
                lbTitle.Text = "批次拆零销售记录报表打印";
            }
            else if(FileType.Equals("yh"))
            {
                lbTitle.Text = "养护报表打印";
            }
        }
        #endregion
        #endregion
        #region mainMenu事件
        /// <summary>
        /// 单据查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Requeries with the current dates and filters. Earlier ticks are lost, and SetRow
            // ticks FileCode again.
            BindReceiptDgv();
        }
        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which saves the current template choice.
            this.Close();
        }
        /// <summary>
        /// 报表设计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDesign_Click(object sender, EventArgs e)
        {
            try
            {
                // BindStencil must come first so report1 holds the selected template and its data.
                // Saves made in the designer go through the environmentSettings1 save handlers.
                BindStencil();
                if (IsFile)
                {
                    report1.Design();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "预览购进入库单据失败", ex, true);
            }
        }
        /// <summary>
        /// 报表预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Preview follows the same load-then-check order as design. Exceptions from Show are
            // not caught here.
            BindStencil();
            if (IsFile)
            {
                report1.Show();
            }
        }
        /// <summary>
        /// 报表打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing uses the same preparation. Each click reloads the template and data from
            // the current ticks.
            BindStencil();
            if (IsFile)
            {
                report1.Print();
            }
        }
        /// <summary>
        /// 文件打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Imports an external .frx as a new user template. It is copied into the template
                // folder under FileNo+FileName and recorded through fstService.
                OpenFileDialog windowsOpen = new OpenFileDialog();
                windowsOpen.Multiselect = true;
                windowsOpen.Title = "请选择文件";
                windowsOpen.Filter = "所有文件(*.*)|*.*";
                if (windowsOpen.ShowDialog() == DialogResult.OK)
                {
                    // Although multiple selection is allowed, FileName gives only the first
                    // selected file.
                    string path = windowsOpen.FileName;
                    // The name is the text after the last backslash. For C:\x\Bill.frx that is
                    // Bill.frx.
                    string name = path.Substring(path.LastIndexOf("\\") + 1);
                    string fileURl = path.Substring(0, path.LastIndexOf("\\"));
                    // The last four characters must be exactly ".frx". The check is
                    // case-sensitive, and a name shorter than four characters throws and is
                    // logged.
                    string str = name.Substring(name.Length - 4);
                    if (str.Equals(".frx"))
                    {
                        // The dialog opens with the file's base name filled in, and the user
                        // supplies the number and name to store.
                        frmQueryFrSave frm = new frmQueryFrSave();
                        JXC_S_FstRptFile model = new JXC_S_FstRptFile();
                        model.FileName = name.Substring(0, name.LastIndexOf("."));
                        frm.model = model;
                        DialogResult resul = frm.ShowDialog();
                        if (resul == DialogResult.OK)
                        {
                            JXC_S_FstRptFile FstModel = new JXC_S_FstRptFile();
                            FstModel.FileType = FileType;
                            FstModel.FileNo = frm.model.FileNo;
                            FstModel.FileName = frm.model.FileName;
                            // The destination follows the user-template rule,
                            // StartupPath\FstRptTemplate\ followed by FileNo, FileName and .frx,
                            // which BindStencil relies on to find the file again.
                            FstModel.FileUrl = Application.StartupPath + "\\FstRptTemplate\\" + frm.model.FileNo + frm.model.FileName + ".frx";
                            // An existing database entry with the same joined number and name
                            // blocks the import.
                            if (IsFileExists(frm.model.FileNo, frm.model.FileName))
                            {
                                CommonUtil.ShowInformation("已经存在该文件，请重命名！");
                            }
                            else
                            {
                                // The file is copied before the record is added. If the copy
                                // throws, no record is added.
                                CopyFile(path, FstModel.FileUrl);
                                fstService.Add(FstModel);
                                BindFiletDgv();
                            }
                        }
                    }
                    else
                    {
                        CommonUtil.ShowInformation("请选择正确格式的文件！");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "文件加载失败", ex, true);
            }
        }
        /// <summary>
        /// 文件保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the selected template's file to a location the user picks. The database
                // is not changed.
                JXC_S_FstRptFile FstModel = dgvFstRptFileEx.GetModelByRow<JXC_S_FstRptFile>(dgvFstRptFileEx.CurrentRow); ;
                if (FstModel != null)
                {
                    string path;
                    // System templates are found by name in the template folder; user templates by
                    // their stored FileUrl.
                    if (FstModel.State)
                    {
                        path=Application.StartupPath + "\\FstRptTemplate\\" + dgvFstRptFileEx.GetModelByRow<JXC_S_FstRptFile>(dgvFstRptFileEx.CurrentRow).FileName + ".frx";
                    }
                    else
                    { 
                        path=FstModel.FileUrl; 
                    }
                    // The dialog suggests the template's name and offers only .frx files.
                    SaveFileDialog saveDialog = new SaveFileDialog();
                    saveDialog.FileName = FstModel.FileName;
                    saveDialog.Filter = "报表模版文件（*.frx）|*.frx";
                    saveDialog.FilterIndex = 1;
                    if (saveDialog.ShowDialog() == DialogResult.OK)
                    {
                        string name = saveDialog.FileName.ToString();
                        string saveName = name.Substring(name.LastIndexOf("\\")+1);
                        string fileURl = name.Substring(0, name.LastIndexOf("\\"));
                        // If the source file is missing, nothing is copied and no message is
                        // shown.
                        if (System.IO.File.Exists(path))
                        {
                            // overwrite is true, so a file the user picked that already exists is
                            // replaced.
                            System.IO.File.Copy(path, name, true);
                        }
                    }
                }
                else
                {
                    CommonUtil.ShowInformation("请选择模版！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "文件另存为失败", ex, true);
            }
        }
        /// <summary>
        /// 文件删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // A template row must be current, and only non-system rows (State false) may be
                // deleted.
                if (dgvFstRptFileEx.GetModelByRow<JXC_S_FstRptFile>(dgvFstRptFileEx.CurrentRow) != null)
                {
                    if (!dgvFstRptFileEx.GetModelByRow<JXC_S_FstRptFile>(dgvFstRptFileEx.CurrentRow).State)
                    {
                        JXC_S_FstRptFile FstModel = dgvFstRptFileEx.GetModelByRow<JXC_S_FstRptFile>(dgvFstRptFileEx.CurrentRow);
                        string FileUrl = dgvFstRptFileEx.GetModelByRow<JXC_S_FstRptFile>(dgvFstRptFileEx.CurrentRow).FileUrl;
                        // The file is deleted before the record, and the grid is rebound after
                        // both.
                        DeleteFile(FileUrl);
                        fstService.Delete(FstModel.ID);
                        BindFiletDgv();
                    }
                    else
                    {
                        CommonUtil.ShowInformation("系统模版，不允许删除！");
                    }
                }
                else
                {
                    CommonUtil.ShowInformation("请选择模版！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("frmQueryFstRpt", "文件删除失败", ex, true);
            }
        }
        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAll_Click(object sender, EventArgs e)
        {
            // Ticks every loaded row. A later search rebinds the grid and drops them.
            try
            {
                if (dgvReceiptEx.Rows != null && dgvReceiptEx.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvReceiptEx.Rows.Count; i++)
                    {
                        // Values are written straight into the cells, so this works even though
                        // users can only edit the tick column through the grid.
                        dgvReceiptEx.Rows[i].Cells["IsChecked"].Value = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "全选失败!", ex, true);
            }
        }
        /// <summary>
        /// 取消全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelAll_Click(object sender, EventArgs e)
        {
            // Clears every tick. As it goes, the current row moves to each row in turn, ending on
            // the last one.
            try
            {
                if (dgvReceiptEx.Rows != null && dgvReceiptEx.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvReceiptEx.Rows.Count; i++)
                    {
                        // SetCurrentRow runs before each tick is cleared.
                        dgvReceiptEx.SetCurrentRow(i);
                        dgvReceiptEx.Rows[i].Cells["IsChecked"].Value = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "取消全选失败!", ex, true);
            }
        }
        #endregion
        #region 表格事件
        /// <summary>
        /// 禁用方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvReceiptEx_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // Compares column names, so every column except IsChecked refuses to enter edit
                // mode.
                if (dgvReceiptEx.Columns[e.ColumnIndex].Name != dgvReceiptEx.Columns["IsChecked"].Name)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // Failures here are logged with false as the last argument, unlike the other
                // handlers.
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "单元编辑模式启动错误!", ex,false);
            }
        }
        #endregion
        #region 报表设计事件
        /// <summary>
        /// 报表另存为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void environmentSettings1_CustomSaveDialog(object sender, FastReport.Design.OpenSaveDialogEventArgs e)
        {
            // Handles the designer's Save As. A file dialog replaces the designer's own, and
            // IsSave is set so the save handler writes straight to the chosen path.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Report files (*.frx)|*.frx";
                saveFileDialog.FileName = e.FileName;
                // Cancelling the dialog cancels the save, but FileName is still set and IsSave
                // still becomes true.
                e.Cancel = saveFileDialog.ShowDialog() != DialogResult.OK;
                e.FileName = saveFileDialog.FileName;
                // Nothing in this form sets IsSave back to false, so after one Save As every later
                // designer save takes the direct path.
                IsSave = true;
            }

        }
        /// <summary>
        /// 报表保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void environmentSettings1_CustomSaveReport(object sender, FastReport.Design.OpenSaveReportEventArgs e)
        {
            try
            {
                // A plain save asks for a number and name. If either changed, the report is stored
                // as a new user template; if not, it overwrites the current file.
                if (!IsSave)
                {
                    frmQueryFrSave frm = new frmQueryFrSave();
                    // The dialog gets the current template row's model, and its number and name
                    // are read before the dialog runs so they can be compared afterwards.
                    frm.model = dgvFstRptFileEx.GetModelByRow<JXC_S_FstRptFile>(dgvFstRptFileEx.CurrentRow); ;
                    string fileNo=dgvFstRptFileEx.GetModelByRow<JXC_S_FstRptFile>(dgvFstRptFileEx.CurrentRow).FileNo;
                    string fileName = dgvFstRptFileEx.GetModelByRow<JXC_S_FstRptFile>(dgvFstRptFileEx.CurrentRow).FileName;
                    DialogResult resul = frm.ShowDialog();
                    if (resul == DialogResult.OK)
                    {
                        // If either the number or the name differs, a new record and file are
                        // created; the original template stays as it was.
                        if (!frm.model.FileNo.Equals(fileNo) || !frm.model.FileName.Equals(fileName))
                        {
                            string FileUrl = Application.StartupPath + "\\FstRptTemplate\\" + frm.model.FileNo + frm.model.FileName + ".frx";
                            // The report is written to the new path only if the record was added,
                            // so a failed add leaves no file behind.
                            bool result = fstService.Add(BindModel(frm.model, FileUrl));
                            if (result)
                            {
                                e.Report.Save(FileUrl);
                            }
                        }
                        else
                        {
                            // With the same number and name, the designer's own file name is used
                            // and the current file is overwritten.
                            e.Report.Save(e.FileName);
                        }
                        // The template grid is refreshed after either kind of save, so a newly
                        // added template appears.
                        BindFiletDgv();
                    }
                }
                else
                {
                    e.Report.Save(e.FileName);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "报表保存失败", ex, true);
            }
        }
        #endregion
        #region 窗体关闭
        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmQueryFstRpt_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stores the current template row as this FileType's default for the next time the
            // form opens. Exceptions raised here are not caught by this handler.
            BindFileSave();
        }
        #endregion
    }
}
