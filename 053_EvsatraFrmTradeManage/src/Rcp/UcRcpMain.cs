/*
 * Lists prescription main records in a paged, sortable grid and runs the per-record actions: view,
 * audit, edit, adjust, delete, print, open the archived photo and write the supervision-code
 * report file. The host must call LoadMain first; it loads permissions, fills the type combo and
 * card-type dictionary, sets the default date range, builds the first filter and binds page one.
 * Every search path (the Search button, Enter in a filter box, a date-range change, the advanced
 * query template) writes the shared query string, resets the pager to page 1 and rebinds through
 * dgvRtnMain_BindingDataSourceChanged. After every bind, selection change or dialog, SetBtnState
 * recomputes which buttons are enabled from the current row's audit state and the user's
 * permissions.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.QuerySeller;
using System.Diagnostics;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.TradeManage.Rcp
{
    public partial class UcRcpMain : UserControl
    {
        #region 全局变量

        /// <summary>
        /// The page-change handler rebinds only while this is false; LoadMain sets it to false.
        /// </summary>
        private bool firstEnter;
        /// <summary>
        /// The latest month-balance end date. It stays DateTime.MinValue until LoadMain finds a
        /// value, and SetBtnState uses it to lock adjustment of records audited on or before it.
        /// </summary>
        public DateTime monBaDt;
        /// <summary>
        /// The WHERE fragment shared by the search, advanced-query and binding methods; every page
        /// fetch and record count reuses the last value written here.
        /// </summary>
        private string query = "";//高级查询条件
        private JXC_Trd_RcpService rcpService = new JXC_Trd_RcpService();
        private TradeService trdService = new TradeService();
        private Evsatra.Base.DBUtility.CommonService commonService = new Evsatra.Base.DBUtility.CommonService();
        /// <summary>
        /// Card-type code-to-text map that GetDic fills and CardType cell formatting reads; it
        /// stays empty until GetDic runs.
        /// </summary>
        Hashtable htCardType = new Hashtable();//卡类型字典
        CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Permission entries loaded by LoadMain; SetBtnState matches action names against them, so
        /// buttons stay disabled while this list is empty.
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        #endregion
        public UcRcpMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询处方信息
        /// </summary>
        private void dgvRtnMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Fetches only the current page, using the shared filter and the two Sort entries
                // joined with a space, e.g. { "RcpNo", "desc" } gives "RcpNo desc"; with the
                // designer default { "RcpNo", null } the order text is "RcpNo ".
                List<JXC_Trd_RcpMain> mainList = rcpService.GetRcpMainList(query, page.PageIndex, page.PageSize, dgvRcpMain.Sort[0] + " " + dgvRcpMain.Sort[1]);
                dgvRcpMain.DataSource = mainList;
                // Pager buttons are refreshed first, then the operation buttons for whichever row
                // is now current.
                page.SetBtnState();
                SetBtnState();//修改按键的状态
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定数据源出错!", error, true);
            }
        }

        /// <summary>
        /// 页面变换的事件
        /// </summary>
        private void page_main_PageIndexChanged(object sender, EventArgs e)
        { 
            // Page navigation reuses the current query and RecordCount and reloads only the rows
            // of the new page.
            if(!firstEnter)
            {
                dgvRtnMain_BindingDataSourceChanged(null, null);
            }
        }

        /// <summary>
        /// 单据列设置
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets the grid itself plus a key made of "UcRcpMain_" and the grid
                // name; LoadMain reads the same key, so the saved layout is applied again on the
                // next load.
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol frm = new Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol(dgvRcpMain);
                frm.OuterDgvName = "UcRcpMain_" + dgvRcpMain.Name;
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // The layout is re-applied only when the dialog is confirmed; a cancel leaves
                    // the columns as they were.
                    global::Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvRcpMain, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", error, true);
            }
        }

        /// <summary>
        /// 格式化显示的内容
        /// </summary>
        private void dgvRcpMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {             
                // Display-only mapping keyed on each column's DataPropertyName; the bound model
                // values are not changed, and any column not listed here shows its raw value.
                if (dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "ChkState")//若查询具体审核情况
                {
                    // A null cell counts as not audited, the same as false.
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                        e.Value = "未审核";
                    else
                        e.Value = "已审核";
                }
                else if (dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "IsBuildMCDFile")//是否生成监管码文件
                {                    
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                        e.Value = "否";
                    else
                        e.Value = "是";
                }
                else if (dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "IsInnerRcp")//内部处方
                {
                    // The test is inverted compared with the two branches above but has the same
                    // effect: only a non-null true shows "yes".
                    if (e.Value != null &&Convert.ToBoolean(e.Value))
                        e.Value = "是";
                    else
                        e.Value = "否";
                }
                else if (dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "IDType")//证件类型
                {
                    // Empty or null values are left as they are; anything else must convert to an
                    // int before the Global lookup turns it into display text.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                        e.Value = Global.GetIDType(Convert.ToInt32(e.Value));
                }
                else if (dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "PayType")//付款方式
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                        e.Value = Global.GetPayType(Convert.ToInt32(e.Value));
                }
                else if (dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                }
                else if (dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "IsSale")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                        e.Value = "是";
                    else
                        e.Value = "否";
                }
                else if (dgvRcpMain.Columns[e.ColumnIndex].DataPropertyName == "CardType")
                {
                    // Card-type text comes from htCardType, so this column shows nothing useful
                    // until GetDic has filled the table.
                    CommonHandle.SetCellValue(e, htCardType);
                }
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", error, true);
            }
        }

        /// <summary>
        /// 初始化字典
        /// </summary>
        public void GetDic()
        {
            ComboBoxItemService cbiSer = new ComboBoxItemService();
            // Builds a single filter pair { "IsCard", "1" } as a jagged array; the shown call
            // sends only this one pair to GetCambistList.
            string[][] strs = new string[1][];
            strs[0] = new string[2];
            strs[0][0] = "IsCard";
            strs[0][1] = "1";
            List<ComboBoxItem> cambistList = cbiSer.GetCambistList(-1, strs);
            // The returned items are loaded into htCardType, which CardType cell formatting uses.
            CommonHandle.FillHashTable(cambistList, htCardType);//卡类型
        }

        /// <summary>
        /// 查询处方信息
        /// </summary>
        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                // The upper bound is the day after EndDate with a strict "<". If EndDate falls on
                // day D, a record made late on D still matches, while one made at the start of D+1
                // does not.
                query = string.Format(" MakeRcpTime >= '{0}' and MakeRcpTime < '{1}' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate),
                   DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate.AddDays(1)));
                //处方类型
                if (cbRcpType.SelectedIndex > 0)
                {
                    // Index 0 ("all") adds no clause. Index 1 formats as "IsInnerRcp = True" and
                    // index 2 as "IsInnerRcp = False", because a bool is written as True/False by
                    // string.Format.
                    query += string.Format(" and IsInnerRcp = {0} ", cbRcpType.SelectedIndex == 1);//是否内部处方，1-是，0-否
                }
                if (!string.IsNullOrEmpty(txtRcpNo.Text.Trim()))
                {
                    // A partial match on the trimmed text, after CommonUtil.InputText processes
                    // it; the note and client boxes below work the same way and are joined with
                    // "and".
                    query +=string.Format("  and RcpNo like '%{0}%' ", CommonUtil.InputText(txtRcpNo.Text.Trim()));
                }
                //便签号
                if (!string.IsNullOrEmpty(txtNotepaperNo.Text.Trim()))
                {
                    query += string.Format("  and NotepaperNo like '%{0}%' ", CommonUtil.InputText(txtNotepaperNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtClient.Text.Trim()))
                {
                    query += string.Format("  and Client like '%{0}%' ", CommonUtil.InputText(txtClient.Text.Trim()));
                }              
                // The total count must be set before the page index so the pager knows how many
                // pages there are; then page 1 is loaded explicitly.
                page.RecordCount = rcpService.GetRcpMainCount(query);
                page.PageIndex = 1;
                dgvRtnMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方查询失败!", error, true);
            }
        }

        /// <summary>
        /// 弹出详细窗口
        /// </summary>
        private void dgvRcpMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the column header (row index -1) are ignored; any data row opens
            // the detail view.
            if (e.RowIndex < 0)
                return;
            this.btnOPMain_DetailClick(null, null);
        }

        /// <summary>
        /// 弹出处方单审核窗口
        /// </summary>
        private void btnOPMain_AuditClick(object sender, EventArgs e)
        {
            try
            {
                // Works on CurrentRow; the model is read from the bound row and passed to the
                // dialog.
                JXC_Trd_RcpMain rcpMain = dgvRcpMain.GetModelByRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow);
                frmRcpMain frmRM = new frmRcpMain();
                // Flag 1 is the value this audit path passes to frmRcpMain; the detail path passes
                // 0 and the delete path passes 2.
                frmRM.Flag = 1;
                frmRM.Model = rcpMain;
                frmRM.ShowDialog();
                //修改选中行的显示内容
                dgvRcpMain.SelectionChanged -= new EventHandler(dgvRcpMain_SelectionChanged);//取消选中行改变的事件
                // The row is replaced with the dialog's Model whatever the dialog returned, so
                // audit changes made inside the dialog show up at once.
                dgvRcpMain.UpdateRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow.Index, frmRM.Model);
                dgvRcpMain.SelectionChanged += new EventHandler(dgvRcpMain_SelectionChanged);//添加选中行改变的事件
                SetBtnState();//判断按钮操作的有效性
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单审核失败!", error, true);
            }
        }

        /// <summary>
        /// 选中行改变的事件
        /// </summary>
        private void dgvRcpMain_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                SetBtnState();
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择行出错!", error, true);
            }
        }

        /// <summary>
        /// 弹出处方编辑窗口
        /// </summary>
        private void btnOPMain_EditClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_RcpMain rcpMain = dgvRcpMain.GetModelByRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow);
                // Audited records are skipped with no message; SetBtnState also disables Edit for
                // them.
                if (!rcpMain.ChkState)
                {
                    frmRcpEdit frmRE = new frmRcpEdit();
                    frmRE.Model = rcpMain;
                    frmRE.Flag = 1;
                    frmRE.ShowDialog();
                    //修改选中行的显示内容
                    dgvRcpMain.SelectionChanged -= new EventHandler(dgvRcpMain_SelectionChanged);//取消选中行改变的事件
                    // Same detach, replace and reattach pattern as the audit path; the row takes
                    // frmRcpEdit's Model after the dialog closes.
                    dgvRcpMain.UpdateRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow.Index, frmRE.Model);
                    dgvRcpMain.SelectionChanged += new EventHandler(dgvRcpMain_SelectionChanged);//添加选中行改变的事件
                    SetBtnState();//判断按钮操作的有效性
                }
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计弹出处方编辑出错!", error, true);
            }
        }

        /// <summary>
        /// 弹出处方详细窗口
        /// </summary>
        private void btnOPMain_DetailClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_RcpMain rcpMain = dgvRcpMain.GetModelByRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow);
                frmRcpMain frmRM = new frmRcpMain();
                // Flag 0 opens frmRcpMain for viewing only; nothing in the grid is updated
                // afterwards.
                frmRM.Flag = 0;
                frmRM.Model = rcpMain;
                frmRM.ShowDialog();
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出处方详细出错!", error, true);
            }
        }

        /// <summary>
        /// 删除选中行
        /// </summary>
        private void btnOPMain_DeleteClick(object sender, EventArgs e)
        {
            try
            {
                // Without a current row nothing happens; unlike the other actions, this one checks
                // for a row before reading it.
                if (dgvRcpMain.CurrentRow != null)
                {
                    JXC_Trd_RcpMain rcpMain = dgvRcpMain.GetModelByRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow);
                    frmRcpMain frmRM = new frmRcpMain();
                    // The delete confirmation runs inside frmRcpMain with Flag 2; the grid changes
                    // only when that dialog returns OK.
                    frmRM.Flag = 2;
                    frmRM.Model = rcpMain;
                    DialogResult dr= frmRM.ShowDialog();
                    if(dr==DialogResult.OK)
                    {
                        // The grid helper gets the pager as well as the row index, so it can
                        // update the paging after the row is removed.
                        dgvRcpMain.DeleteRefresDataGridView(page, dgvRcpMain.CurrentRow.Index);
                        SetBtnState();//判断按钮操作的有效性
                    }                   
                }
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单删除失败!", error, true);
            }
        }

        /// <summary>
        /// 弹出处方调整窗口
        /// </summary>
        private void btnOPMain_AdjustClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_RcpMain rcpMain = dgvRcpMain.GetModelByRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow);
                frmRcpEdit frmRE = new frmRcpEdit();
                frmRE.Model = rcpMain;
                // Adjustment shares frmRcpEdit with editing; only Flag differs (3 here, 1 for
                // edit). SetBtnState allows this path only for audited records not locked by the
                // month balance.
                frmRE.Flag = 3;//调整窗体
                frmRE.ShowDialog();
                //修改选中行的显示内容
                dgvRcpMain.SelectionChanged -= new EventHandler(dgvRcpMain_SelectionChanged);//取消选中行改变的事件
                dgvRcpMain.UpdateRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow.Index, frmRE.Model);
                dgvRcpMain.SelectionChanged += new EventHandler(dgvRcpMain_SelectionChanged);//添加选中行改变的事件
                SetBtnState();//判断按钮操作的有效性
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出处方调整窗体出错!", error, true);
            }
        }

        /// <summary>
        /// 查询供应商
        /// </summary>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                frmQuerySeller frmQS = new frmQuerySeller();
                DialogResult dr = frmQS.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    txtClient.Tag = frmQS.Model.ID;//供应商id保存在tag中
                    txtClient.Text = frmQS.Model.SupplierName;
                }
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择供应商出错!", error, true);
            }
        }

        /// <summary>
        /// 生成监管码文件
        /// </summary>
        private void btnBuildMonCodeFile_Click(object sender, EventArgs e)
        {
            // The button delegates to the public method so the same report logic can also be
            // called from outside this control.
            BuildMonCodeFile();
        }

        //生成监管码文件
        public void BuildMonCodeFile()
        {
            try
            {
                // When supervision codes are turned off globally, the method returns without any
                // message.
                if (Global.GetInstance().IsUseMonCode)
                {
                    JXC_Trd_RcpMain main = dgvRcpMain.GetModelByRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow);
                    // Only records already counted as sales may produce a file; anything else gets
                    // an information box and stops here.
                    if (!main.IsSale)
                    {
                        CommonUtil.ShowInformation("处方单未计入销售，无法生成监管码文件！");
                        return;
                    }
                    MainMonCodeInfo monMain = ConvertToMainMonModel(main);
                    List<MonCodeInfo> monCodes = ConvToMonCodeInfo(main);
                    // A null list (no code rows) or an empty list (all code rows blank) ends the
                    // method silently, with no file and no message.
                    if (monCodes != null && monCodes.Count > 0)
                    {
                        // On failure only a message is shown; the database flag and the grid stay
                        // unchanged.
                        if (!trdService.BuildMonCodeFile(monMain, monCodes))
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        }
                        else
                        {
                            //修改处方主单中监管码上报文件生成的标识
                            commonService.UpdateFieldValue("JXC_Trd_RcpMain", "IsBuildMCDFile", "true", string.Format("RcpNo='{0}'", EscapeSql(main.RcpNo)));
                            main.IsBuildMCDFile = true;
                            //修改选中行的显示内容
                            dgvRcpMain.SelectionChanged -= new EventHandler(dgvRcpMain_SelectionChanged);//取消选中行改变的事件
                            dgvRcpMain.UpdateRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow.Index, main);
                            dgvRcpMain.SelectionChanged += new EventHandler(dgvRcpMain_SelectionChanged);//添加选中行改变的事件
                            // The message shows either the configured MCDBuildFilePath or, when
                            // that is empty, a MonCodeDir folder under the program's start path.
                            // The file name is Name, CorpOrderID and BillID joined with
                            // underscores, plus ".xml".
                            CommonUtil.ShowInformation(string.Format(@"监管码上报文件生成成功，文件路径:{0}\{1}.xml！", string.IsNullOrEmpty(Global.GetInstance().MCDBuildFilePath)? Application.StartupPath + "\\MonCodeDir" : Global.GetInstance().MCDBuildFilePath, monMain.Name + "_" + monMain.CorpOrderID + "_" + monMain.BillID));
                        }
                    }
                }
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "监管码上报文件生成失败！", error, true);
            }
        }

        //转换为主单中存储的处方单信息
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_RcpMain model)
        {
            MainMonCodeInfo main = new MainMonCodeInfo();
            // Fixed event id and name values; the header takes them as they are.
            main.EventID = "StockOut";
            main.Name = "321";//零售企业
            // The business serial number is the prescription's MakeRcpTime formatted as a time
            // string, so two records made at the same moment get the same value.
            main.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.MakeRcpTime);//业务流水号，为单据创建的时间
            // A configured system-wide Actor takes priority; only when it is empty is the record's
            // MakerName used.
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                main.Actor = Global.GetInstance().Actor;//监管码经办人为系统参数中的监管码经办人
            else
                main.Actor = model.MakerName;//监管码经办人为开票人
            // ActDate comes from commonService.GetNow, the same source LoadMain uses for its
            // default date range, not from the local clock.
            main.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());//经办时间,为当前时间
            return main;
        }

        //将监管码数据从数据库model中生成界面model，用于将数据转换为XML文件
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_RcpMain model)
        {
            // Codes are looked up by TrdNo equal to this prescription's RcpNo, with quotes doubled
            // by EscapeSql.
            string condition = string.Format(" {0}='{1}' ", "TrdNo", EscapeSql(model.RcpNo));//监管码按处方单号查询
            List<JXC_Trd_MonCode> list = trdService.GetMonCodeList(condition, "");
            // Returns null when no code rows exist; the caller treats null and an empty list the
            // same way.
            if(list !=null && list.Count>0)
            {
                List<MonCodeInfo> monCodes = new List<MonCodeInfo>();
                foreach(JXC_Trd_MonCode item in list)
                {
                    // Blank codes are skipped. Each kept entry copies the client's card number and
                    // the IDType number as text, e.g. IDType 1 becomes "1".
                    if(!string.IsNullOrEmpty(item.MonCode))
                        monCodes.Add(new MonCodeInfo { Code = item.MonCode, CustomerID = model.ClientCard, CustomerIDType =model.IDType.ToString() });
                }
                return monCodes;
            }else
            {
                return null;
            }
        }
        /// <summary>
        /// 控件上按键的操作事件
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Wired to the four filter controls in the top panel, so Enter in any of them runs the
            // same search as the Search button.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_main_Click(null, null);
            }
        }

		/// <summary>
        /// 日期选择控件
        /// </summary>
        private void timeSpan1_eventTimeSpanChanged()
        {
            // Changing either date re-runs the full search straight away, which also resets the
            // pager to page 1.
            btnSearch_main_Click(null, null);
        }

        #region 打印处方单
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_RcpMain modelMain = dgvRcpMain.GetModelByRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow);
                // When GetModelByRow returns null, the user is asked to pick a row instead.
                if (modelMain != null)
                {
                    // The print query window gets the current date range from timeSpan1 plus the
                    // record's RcpNo, so printing uses the prescription entry time range.
                    Evsatra.Common.UserDataCrl.FstRpt.frmQueryFstRpt frmRp = new Common.UserDataCrl.FstRpt.frmQueryFstRpt(timeSpan1.StartDate, timeSpan1.EndDate);//打印处方单按照处方单录入时间查询处方
                    frmRp.FileType = "cf";
                    frmRp.IsTime = true;
                    frmRp.FileCode =dgvRcpMain.GetModelByRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow).RcpNo;
                    frmRp.ShowDialog();
                }
                else
                {
                    CommonUtil.ShowInformation("请选择要操作的行！");
                }
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "预览处方单失败！", error, true);
            }
        }
        #endregion        

        private void btnShowImg_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing row is checked first; each failed check below shows a warning and
                // returns before the next query runs.
                if (dgvRcpMain.CurrentRow == null)
                {
                    CommonUtil.ShowWarning("请选择要查看处方主单！");
                    return;
                }
                //先判断单据在数据库中是否存在，如果存在查询，若不存在返回提醒
                string code = dgvRcpMain.GetModelByRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow).RcpNo;
                // Confirms that the record exists in the database before looking for photos.
                int count = rcpService.GetRcpMainCount(string.Format(" RcpNo='{0}'", EscapeSql(code)));
                if (count <= 0)
                {
                    CommonUtil.ShowWarning("数据库中不存在该处方主单信息，请先保存主单信息！");
                    return;
                }
                // Photos are matched by order id equal to RcpNo and the fixed type code; a zero
                // count stops with a warning.
                int cnt = rcpService.GetCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(code), "CFYPZCD"));
                if (cnt <= 0)
                {
                    CommonUtil.ShowWarning("没有该处方单存档照片！");
                    return;
                }
                // Only the first matching image is opened, even when several are stored.
                List<JXC_S_ImgFiles> models = rcpService.GetList(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(code), "CFYPZCD"), "");//存档的处方资源图片
                // Images are expected in an ImgFiles folder under the program's start path; only
                // the stored file name comes from the database.
                string file = Application.StartupPath + "\\ImgFiles\\" + models[0].FileName;
                ProcessStartInfo Info = new ProcessStartInfo();
                Info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                Info.FileName = file;
                try
                {
                    // The file is opened with its associated program. A Win32Exception, raised for
                    // example when the file or its handler is missing, is caught and logged here,
                    // apart from the outer handler.
                    Process.Start(Info);
                }
                catch (System.ComponentModel.Win32Exception w32ex)
                {
                       ErrorHandler.LogError("JXC.Frm.GSPManage", "文件打开失败！", w32ex, true);
                }
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "调取存档照片异常", error, true);
            }
        }

        #region 设置高级查询界面的显示与隐藏
        /// <summary>
        /// 高级查询条件的显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // The advanced query panel is opened and closed by the template itself; LoadMain
            // starts it at width 0.
            ucQuery.CloseQueryTemplate();
        }

        /// <summary>
        /// 高级查询委托实现
        /// </summary>
        /// <param name="str"></param>
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The template's condition replaces the whole query, so the basic filters and date
                // range in the top panel are not applied.
                query = str;
                page.RecordCount = rcpService.GetRcpMainCount(query);
                page.PageIndex = 1;
                dgvRtnMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", error, true);
            }
        }
        #endregion
        /// <summary>
        /// 初始化界面
        /// </summary>
        public void LoadMain()
        {
            try
            {
                // Grid style is applied first, and the saved column layout is loaded after the
                // combo is bound.
                StyleSet.SetDataGridView(dgvRcpMain);
                permissions = commonHandle.GetPermissionsByCode("0204");//处方单所有的权限
                // BindRcpType runs before the query is built, because the query reads
                // the selection of cbRcpType.
                BindRcpType();
                // Reads the layout stored under the same key that btnSetColumn_Click saves with.
                global::Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvRcpMain, "UcRcpMain_" + dgvRcpMain.Name, StyleSet.dgvWidth_Emb);
                DateTime dt = commonService.GetNow();
                // Default range: from one month before the current date to one day after it, using
                // commonService.GetNow.
                timeSpan1.dtpEndDate.Value = dt.AddDays(1);
                timeSpan1.dtpStartDate.Value = dt.AddMonths(-1);
                GetDic();             
                // Must be false before paging starts so that page changes rebind the grid.
                firstEnter = false;

                // Builds the initial filter from the default dates and the freshly bound type
                // combo, whose index 0 adds no type clause.
                query = string.Format(" MakeRcpTime >= '{0}' and MakeRcpTime<'{1}' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate),
                DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate));
                if (cbRcpType.SelectedIndex > 0)
                {
                    query += string.Format(" and IsInnerRcp = {0} ", cbRcpType.SelectedIndex == 1);//是否内部处方，1-是，0-否
                }
                // Record count is set before page 1 is selected, as in the Search handler.
                page.RecordCount = rcpService.GetRcpMainCount(query);
                page.PageIndex = 1;
                // Replaces the designer default { "RcpNo", null } so the first bind lists the
                // highest RcpNo first.
                dgvRcpMain.Sort = new string[2] { "RcpNo", "desc" };//设置排序顺序
                dgvRtnMain_BindingDataSourceChanged(null, null);

                //界面下方的按键状态设置
                ucQuery.Width = 0;//高级查询条件
                // The advanced query delegate and TableName are set only here, so the template
                // cannot post conditions before LoadMain has run.
                this.ucQuery.BtnClickEvent += new Common.UserDataCrl.QueryEx.UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                //设置高级查询条件
                this.ucQuery.TableName = "JXC_Trd_RcpMain";
                //查询月结日期，用于判断处方调整是否锁定
                object obj = commonService.GetMaxValue("JXC_Sta_MonBalan", "StmEndDate");
                // A null or empty maximum leaves monBaDt at its previous value, DateTime.MinValue
                // on first load.
                if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
                {
                    monBaDt = Convert.ToDateTime(obj);
                }
                // Runs again after everything is loaded so the buttons reflect permissions and
                // monBaDt.
                SetBtnState();
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单初始化失败!", error, true);
            }
        }

        //判断按钮是否有效
        public void SetBtnState( )
        {
            // Add is only ever disabled here, never re-enabled; with the permission, its state is
            // left as it was.
            if(!commonHandle.IsPermissionMatch(permissions, "新增"))
            {
                btnOPMain.btnAdd.Enabled = false;
            }
            // The four row actions are reset to disabled on every call; the checks below enable
            // them again only when the current row and permissions allow.
            btnOPMain.btnEdit.Enabled =false;
            btnOPMain.btnDel.Enabled = false;
            btnOPMain.btnAudit.Enabled = false;
            btnOPMain.btnAdjust.Enabled = false;
            if (dgvRcpMain.CurrentRow != null)
            {
                btnOPMain.btnDetail.Enabled = true;
                JXC_Trd_RcpMain record = dgvRcpMain.GetModelByRow<JXC_Trd_RcpMain>(dgvRcpMain.CurrentRow);
                // With no matching permission the button keeps the disabled state set above.
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    //只有未审核的处方单才能修改
                     btnOPMain.btnEdit.Enabled = !record.ChkState;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    //只有未审核的处方单才能删除
                    btnOPMain.btnDel.Enabled = !record.ChkState;
                }
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    //未审核的处方单可以审核
                    btnOPMain.btnAudit.Enabled = !record.ChkState;
                }
                // Adjust is the reverse of edit, delete and audit: it needs an audited record.
                if (commonHandle.IsPermissionMatch(permissions, "调整"))
                {
                    btnOPMain.btnAdjust.Enabled = record.ChkState;//ed为true的话说明审核过
                }
                // The report button defaults to disabled and is re-enabled only for audited
                // records while supervision codes are turned on.
                btnBuildMonCodeFile.Enabled = false;
                //已审核的
                if (record.ChkState)
                {
                    //监管码文件仅在启用了监管码校验的情况下可生成
                    if (Global.GetInstance().IsUseMonCode)
                    {
                        btnBuildMonCodeFile.Enabled = true;
                    }
                    //判断该单据是否早于月结日期，早于月结日期则不允许调整
                    if (record.FirstChkTime <= monBaDt)
                    {
                        btnOPMain.btnAdjust.Enabled =false ;
                    }
                }
            }
            else
            {//当前行为空时，编辑、删除按键都无效化
                btnOPMain.btnEdit.Enabled = false;
                btnOPMain.btnDel.Enabled = false;
                btnOPMain.btnAudit.Enabled = false;
                btnOPMain.btnAdjust.Enabled = false;
                btnOPMain.btnDetail.Enabled = false;
                btnBuildMonCodeFile.Enabled = false;
            }
        }

        /// <summary>
        /// 绑定处方类型
        /// </summary>
        public void BindRcpType()
        {
            // The item order fixes the meaning of SelectedIndex in the query builders: 0 is all, 1
            // is internal and 2 is external.
            List<ComboBoxItem> list = new List<ComboBoxItem>();
            list.Add(new ComboBoxItem { Value = "-1", Text = "全部" });
            list.Add(new ComboBoxItem { Value = "1", Text = "内部处方" });
            list.Add(new ComboBoxItem { Value = "0", Text = "外部处方" });
            cbRcpType.DataSource = list;
            cbRcpType.DisplayMember = "Text";
            cbRcpType.ValueMember = "Value";
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
            // becomes a''b; null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
