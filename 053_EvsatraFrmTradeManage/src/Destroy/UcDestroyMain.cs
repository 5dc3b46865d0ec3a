/*
 * Lists destroy orders (LoNo starting with "XH") in a paged, sortable grid and drives their edit,
 * audit, adjust, delete, print and code-file actions. LoadMain must run first. It loads the column
 * layout, permissions, default date range, sort order and month-balance cutoff, then binds page
 * one. Every search writes its filter into the shared query field, sets the record count, resets
 * the pager to page 1 and rebinds. The row actions open dialogs keyed by a Flag value, then write
 * the dialog's model back into the current row. SetBtnState recomputes which buttons apply after
 * each change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.CommonCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.FstRpt;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.TradeManage.Destroy
{
	public class UcDestroyMain : UserControl
	{
		/// <summary>
		/// While true, pager changes do not rebind the grid; LoadMain clears it before the first
		/// bind.
		/// </summary>
		private bool firstEnter;

		/// <summary>
		/// Filter text shared by the count query and the page fetch, so both always describe the
		/// same record set; each search replaces it whole.
		/// </summary>
		private string query = "";

		/// <summary>
		/// Latest StmEndDate in JXC_Sta_MonBalan, loaded by LoadMain. Audited orders whose
		/// FirstChkTime falls on or before it lose Adjust and the code-file button. It stays
		/// DateTime.MinValue when that table yields no value.
		/// </summary>
		public DateTime monBaDt;

		private JXC_Trd_DestroyService loService = new JXC_Trd_DestroyService();

		private TradeService trdService = new TradeService();

		private CommonService commonService = new CommonService();

		private CommonHandle commonHandle = new CommonHandle();

		/// <summary>
		/// Permission set loaded by LoadMain for code "0213"; SetBtnState checks named actions
		/// against it.
		/// </summary>
		private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

		private IContainer components = null;
		private DataGridViewEx dgvLOMain;
		private Panel panelBottom_main;
		private OpButton btnOPMain;

		/// <summary>
		/// Pager holding PageIndex, PageSize (15 from the designer) and RecordCount; RecordCount
		/// must be set from the count query before PageIndex is reset.
		/// </summary>
		private WinFormPager page;

		private Panel panelTop_main;

		private Button btnSearchEx_main;

		private Button btnSearch_main;

		private TextBoxEx txtLoNo;

		private Label labelBase1;

		private Label labelBase4;

		private Button btnSetColumn;

		private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;

		private UCQueryTemplate ucQuery;

        private Button btnBuildMonCodeFile;

        private ToolTip toolTip1;

        private Button btnPrint;
		public UcDestroyMain()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Fetches one page for the current query and pager position. The sort string joins Sort[0]
		/// and Sort[1], so after LoadMain it is "LoNo desc". With page 2 and size 15, the grid
		/// receives rows 16 to 30 of the filtered set. Button states are refreshed afterwards
		/// because the current row has changed.
		/// </summary>
		private void dgvLOMain_BindingDataSourceChanged(object sender, EventArgs e)
		{
			try
			{
				List<JXC_Trd_LOMain> sources = this.loService.GetLOMainList(this.query, this.page.PageIndex, this.page.PageSize, this.dgvLOMain.Sort[0] + " " + this.dgvLOMain.Sort[1]);
				this.dgvLOMain.DataSource = sources;
				this.page.SetBtnState();
				this.SetBtnState();
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定销毁单出错!", ex, true);
			}
		}
		private void page_PageIndexChanged(object sender, EventArgs e)
		{
			// Skips the rebind until LoadMain has cleared firstEnter.
			if (!this.firstEnter)
			{
				this.dgvLOMain_BindingDataSourceChanged(null, null);
			}
		}
		private void btnSetColumn_Click(object sender, EventArgs e)
		{
			try
			{
				frmSetDgvCol frmSetDgvCol = new frmSetDgvCol(this.dgvLOMain);
				// The same key "DestroyMain_dgvLOMain" is passed by LoadMain, so a saved layout is
				// applied again on the next load.
				frmSetDgvCol.OuterDgvName = "DestroyMain_" + this.dgvLOMain.Name;
				DialogResult dialogResult = frmSetDgvCol.ShowDialog();
				if (dialogResult == DialogResult.OK)
				{
					frmSetDgvCol.RefreshCoulums(this.dgvLOMain, frmSetDgvCol.OuterDgvName, StyleSet.dgvWidth_Emb);
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
			}
		}
		/// <summary>
		/// Turns stored values into display text. ChkState is matched by column name; the other
		/// fields are matched by DataPropertyName, so a renamed column still formats. Null or false
		/// shows "未审核"/"否", and true shows "已审核"/"是". Report-status codes map through
		/// Global.GetUpLoadState. Empty status values are left as they are, while a non-numeric
		/// value throws in Convert.ToInt32 and is logged.
		/// </summary>
		private void dgvLOMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			try
			{
				if (this.dgvLOMain.Columns["ChkState"] != null && this.dgvLOMain.Columns["ChkState"].Index == e.ColumnIndex)
				{
					if (e.Value == null || !Convert.ToBoolean(e.Value))
					{
						e.Value = "未审核";
					}
					else
					{
						e.Value = "已审核";
					}
				}
				else
				{
					if (this.dgvLOMain.Columns[e.ColumnIndex].DataPropertyName == "IsBuildMCDFile")
					{
						if (e.Value == null || !Convert.ToBoolean(e.Value))
						{
							e.Value = "否";
						}
						else
						{
							e.Value = "是";
						}
					}
					else
					{
						if (this.dgvLOMain.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" || this.dgvLOMain.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
						{
							if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
							{
								e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", ex, true);
			}
		}
		private void btnSearch_main_Click(object sender, EventArgs e)
		{
			try
			{
				this.query = " LoNo Like 'XH%' And ";
                // The end bound is the day after EndDate compared with "<", so records entered at
                // any time on the end day still match.
                this.query += string.Format(" EnterTime >= '{0}' and EnterTime < '{1}' ", this.timeSpan1.StartDate, this.timeSpan1.EndDate.AddDays(1.0));

				if (!string.IsNullOrEmpty(this.txtLoNo.Text.Trim()))
				{
					// The typed text goes through CommonUtil.InputText before being placed inside
					// the LIKE pattern; it matches anywhere in LoNo.
					this.query += string.Format("  and LoNo like '%{0}%' ", CommonUtil.InputText(this.txtLoNo.Text.Trim()));
				}
				// Count first, then page 1, then an explicit bind, so the pager's page total
				// matches the new filter before rows load.
				this.page.RecordCount = this.loService.GetLOMainCount(this.query);
				this.page.PageIndex = 1;
				this.dgvLOMain_BindingDataSourceChanged(null, null);
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError("JXC.Frm.TradeManage", "销毁单查询失败!", ex, true);
			}
		}
		private void dgvLOMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header clicks arrive with RowIndex -1 and are ignored; data rows open the read-only
			// detail view.
			if (e.RowIndex >= 0)
			{
				this.btnOPMain_DetailClick(null, null);
			}
		}
		/// <summary>
		/// Opens the destroy form with Flag 1 for the current row. The dialog result is not
		/// checked, so the row is always overwritten with the form's Model afterwards.
		/// </summary>
		private void btnOPMain_AuditClick(object sender, EventArgs e)
		{
			try
			{
				JXC_Trd_LOMain jXC_Trd_LOMain = this.dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(this.dgvLOMain.CurrentRow);
				frmDestroyMain frmDestroyMain = new frmDestroyMain();
				frmDestroyMain.Flag = 1;
				frmDestroyMain.Model = jXC_Trd_LOMain;
				frmDestroyMain.ShowDialog();
				// SelectionChanged is detached while the row is replaced, so SetBtnState does not
				// run on an intermediate state; it runs once at the end instead.
				this.dgvLOMain.SelectionChanged -= this.dgvLOMain_SelectionChanged;
				this.dgvLOMain.UpdateRow<JXC_Trd_LOMain>(this.dgvLOMain.CurrentRow.Index, frmDestroyMain.Model);
				this.dgvLOMain.SelectionChanged += this.dgvLOMain_SelectionChanged;
				// The code file is built straight after auditing only when both real-time
				// generation and monitor codes are switched on in Global.
				if (Global.GetInstance().IsRealTimeGenerateFile && Global.GetInstance().IsUseMonCode)
				{
					this.trdService.BuildMonCodeFile(jXC_Trd_LOMain.LoNo);
				}
				this.SetBtnState();
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError("JXC.Frm.TradeManage", "销毁单审核失败!", ex, true);
			}
		}
		private void dgvLOMain_SelectionChanged(object sender, EventArgs e)
		{
			try
			{
				this.SetBtnState();
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError("JXC.Frm.TradeManage", "选择行出错!", ex, true);
			}
		}
		private void btnOPMain_EditClick(object sender, EventArgs e)
		{
			try
			{
				JXC_Trd_LOMain jXC_Trd_LOMain = this.dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(this.dgvLOMain.CurrentRow);
				// Audited orders are never opened for editing, even if the Edit button was
				// enabled.
				if (!jXC_Trd_LOMain.ChkState)
				{
					frmDestroyEdit frmDestroyEdit = new frmDestroyEdit();
					frmDestroyEdit.Model = jXC_Trd_LOMain;
					frmDestroyEdit.Flag = 1;
					frmDestroyEdit.ShowDialog();
					this.dgvLOMain.SelectionChanged -= this.dgvLOMain_SelectionChanged;
					this.dgvLOMain.UpdateRow<JXC_Trd_LOMain>(this.dgvLOMain.CurrentRow.Index, frmDestroyEdit.Model);
					this.dgvLOMain.SelectionChanged += this.dgvLOMain_SelectionChanged;
					this.SetBtnState();
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError("JXC.Frm.TradeManage", "销毁单编辑窗体弹出出错!", ex, true);
			}
		}
		private void btnOPMain_DetailClick(object sender, EventArgs e)
		{
			try
			{
				JXC_Trd_LOMain jXC_Trd_LOMain = this.dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(this.dgvLOMain.CurrentRow);
				// Flag 0 view; nothing is written back to the grid.
				new frmDestroyMain
				{
					Flag = 0,
					Model = jXC_Trd_LOMain
				}.ShowDialog();
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError("JXC.Frm.TradeManage", "销毁单详细窗体弹出出错!", ex, true);
			}
		}
		private void btnOPMain_DeleteClick(object sender, EventArgs e)
		{
			try
			{
				if (this.dgvLOMain.CurrentRow != null)
				{
					JXC_Trd_LOMain jXC_Trd_LOMain = this.dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(this.dgvLOMain.CurrentRow);
					frmDestroyMain frmDestroyMain = new frmDestroyMain
					{
						Flag = 2,
						Model = jXC_Trd_LOMain
					};
					// The row is removed from the grid only when the form returns OK.
					// DeleteRefresDataGridView receives the pager so that the page can be
					// refreshed after the removal.
					DialogResult dialogResult = frmDestroyMain.ShowDialog();
					if (dialogResult == DialogResult.OK)
					{
						this.dgvLOMain.DeleteRefresDataGridView(this.page, this.dgvLOMain.CurrentRow.Index);
						this.SetBtnState();
					}
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError("JXC.Frm.TradeManage", "销毁单删除窗体弹出出错!", ex, true);
			}
		}
		/// <summary>
		/// Opens the edit form with Flag 3 and writes its model back. No ChkState check happens
		/// here; SetBtnState enables Adjust only for audited rows before the month-balance cutoff.
		/// </summary>
		private void btnOPMain_AdjustClick(object sender, EventArgs e)
		{
			try
			{
				JXC_Trd_LOMain jXC_Trd_LOMain = this.dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(this.dgvLOMain.CurrentRow);
				frmDestroyEdit frmDestroyEdit = new frmDestroyEdit();
				frmDestroyEdit.Model = jXC_Trd_LOMain;
				frmDestroyEdit.Flag = 3;
				frmDestroyEdit.ShowDialog();
				this.dgvLOMain.SelectionChanged -= this.dgvLOMain_SelectionChanged;
				this.dgvLOMain.UpdateRow<JXC_Trd_LOMain>(this.dgvLOMain.CurrentRow.Index, frmDestroyEdit.Model);
				this.dgvLOMain.SelectionChanged += this.dgvLOMain_SelectionChanged;
				this.SetBtnState();
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError("JXC.Frm.TradeManage", "销毁单调整窗体弹出出错!", ex, true);
			}
		}
        private void btnBuildMonCodeFile_Click(object sender, EventArgs e)
        {
            this.BuildMonCodeFile();
        }

        /// <summary>
        /// Does nothing unless Global.IsUseMonCode is set. The five destroy fields are checked in
        /// order, and only the first empty one is reported. Lines with LoType 1 are excluded and
        /// the rest are ordered by GoodCode. If the service reports failure, a message is shown. On
        /// success with a non-empty code list, IsBuildMCDFile is set in the database and a success
        /// message gives the output path. On success with an empty list, nothing is marked and no
        /// message appears.
        /// </summary>
        public void BuildMonCodeFile()
        {
            try
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    JXC_Trd_LOMain model = this.dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(this.dgvLOMain.CurrentRow);
                    if (string.IsNullOrEmpty(model.DestroyReason.ToString()))
                    {
                        CommonUtil.ShowInformation("销毁原因为空,不能生成上报文件!");
                    }
                    else if (string.IsNullOrEmpty(model.DestroyExecutor))
                    {
                        CommonUtil.ShowInformation("销毁执行人为空,不能生成上报文件!");
                    }
                    else if (string.IsNullOrEmpty(model.DestroyExecutorNum))
                    {
                        CommonUtil.ShowInformation("执行人证件号码为空,不能生成上报文件!");
                    }
                    else if (string.IsNullOrEmpty(model.DestroySupervisor))
                    {
                        CommonUtil.ShowInformation("销毁监督人为空,不能生成上报文件!");
                    }
                    else if (string.IsNullOrEmpty(model.DestroySupervisorNum))
                    {
                        CommonUtil.ShowInformation("销毁监督人证件号码为空,不能生成上报文件!");
                    }
                    else
                    {
                        List<JXC_Trd_LOList> LOlist = this.loService.GetLOList(string.Format("LoNo='{0}' and  LoType!=1 ", model.LoNo), "GoodCode");
                        MainMonCodeInfo MainMonModel = this.ConvertToMainMonModel(model);
                        List<MonCodeInfo> MonCodeList = this.ConvToMonCodeInfo(model, LOlist);
                        if (!this.trdService.BuildMonCodeFile(MainMonModel, MonCodeList))
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");
                        }
                        else
                        {
                            if (MonCodeList != null && MonCodeList.Count > 0)
                            {
                                this.commonService.UpdateFieldValue("JXC_Trd_LOMain", "IsBuildMCDFile", "true", string.Format("LoNo='{0}' ", model.LoNo));
                                this.dgvLOMain.SelectionChanged -= this.dgvLOMain_SelectionChanged;
                                this.dgvLOMain.UpdateRow<JXC_Trd_LOMain>(this.dgvLOMain.CurrentRow.Index, model);
                                this.dgvLOMain.SelectionChanged += this.dgvLOMain_SelectionChanged;
                                // The path shown is MCDBuildFilePath, or StartupPath\MonCodeDir
                                // when that setting is empty, followed by LoNo.xml.
                                CommonUtil.ShowInformation(string.Format("监管码上报文件生成成功，文件路径:{0}\\{1}.xml！", string.IsNullOrEmpty(Global.GetInstance().MCDBuildFilePath) ? (Application.StartupPath + "\\MonCodeDir") : Global.GetInstance().MCDBuildFilePath, model.LoNo));
                            }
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
        /// Builds the file header from the order. EventID and Name are fixed values and the return
        /// fields are blank. CorpOrderID is EnterTime formatted by datetime_to_timestring. Actor is
        /// the global Actor when set and falls back to the maker's name. ActDate comes from
        /// commonService.GetNow rather than the local clock.
        /// </summary>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_LOMain model)
        {
            MainMonCodeInfo MainMonModel = new MainMonCodeInfo();
            MainMonModel.EventID = "StockOut";
            MainMonModel.Name = "205";
            MainMonModel.InCorpOrderID = "";
            MainMonModel.ReturnType = "";
            MainMonModel.ReturnCase = "";
            MainMonModel.DestoryType = model.DestroyReason.ToString();
            MainMonModel.DestructionExecutor = model.DestroyExecutor;
            MainMonModel.DestrExecutorCID = model.DestroyExecutorNum;
            MainMonModel.DestructionSupervisor = model.DestroySupervisor;
            MainMonModel.DestrSupervisorCID = model.DestroySupervisorNum;
            MainMonModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.EnterTime);

            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                MainMonModel.Actor = Global.GetInstance().Actor;
            }
            else
            {
                MainMonModel.Actor = model.MakerName; 
            }
            MainMonModel.ActDate = DataTypeConvert.datetime_to_string(this.commonService.GetNow());
            return MainMonModel;
        }

        /// <summary>
        /// Produces one entry per order line, in the input order. An empty list gives an empty
        /// result, which BuildMonCodeFile treats as nothing to mark. Actor is MakerID as text, or
        /// "" when it is null. ActDate is the order's AdjSubmitTime for every entry.
        /// </summary>
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_LOMain model, List<JXC_Trd_LOList> list)
        {
            List<MonCodeInfo> curList = new List<MonCodeInfo>();
            foreach (JXC_Trd_LOList item in list)
            {
                curList.Add(new MonCodeInfo
                {
                    Code = item.MonCode,
                    Actor = model.MakerID == null ? "" : model.MakerID.ToString(),
                    ActDate = model.AdjSubmitTime.ToString(),
                    CorpOrderID = "",
                    CorpProductID = "",
                    CorpBatchNo = item.BatchNo,
                    ProduceDate = item.MftDate.ToString()
                });
            }
            return curList;
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter in the order-number box runs the same search as the Search button.
			if (e.KeyCode == Keys.Return)
			{
				this.btnSearch_main_Click(null, null);
			}
		}
		/// <summary>
		/// Any change to the date range re-runs the search at once with the new bounds.
		/// </summary>
		private void timeSpan1_eventTimeSpanChanged()
		{
			this.btnSearch_main_Click(null, null);
		}
		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				JXC_Trd_LOMain jXC_Trd_LOMain = this.dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(this.dgvLOMain.CurrentRow);
				if (jXC_Trd_LOMain != null)
				{
					// Opens the report query for type "xh" with the current date range and the
					// selected LoNo; the dialog result has no effect.
					DialogResult dialogResult = new frmQueryFstRpt(this.timeSpan1.StartDate, this.timeSpan1.EndDate)
					{
						FileType = "xh",
						IsTime = true,
						FileCode = this.dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(this.dgvLOMain.CurrentRow).LoNo
					}.ShowDialog();
					if (dialogResult == DialogResult.OK)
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
				ErrorHandler.LogError("JXC.Frm.TradeManage", "打印单据出错！", ex, true);
			}
		}
		private void btnSearchEx_Click(object sender, EventArgs e)
		{
			// Only delegates to the query template; the resulting filter arrives through
			// ucQuery_BtnClickEvent.
			this.ucQuery.CloseQueryTemplate();
		}
		private void ucQuery_BtnClickEvent(string str)
		{
			try
			{
				// The template's string replaces the whole query, so the "XH%" prefix and date
				// conditions are not added here.
				this.query = str;
				this.page.RecordCount = this.loService.GetLOMainCount(this.query);
				this.page.PageIndex = 1;
				this.dgvLOMain_BindingDataSourceChanged(null, null);
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex, true);
			}
		}
		/// <summary>
		/// Must run before the control is used, because it sets permissions, the sort and the first
		/// query. The sort is set to LoNo descending before binding, since the bind reads both Sort
		/// entries.
		/// </summary>
		public void LoadMain()
		{
			try
			{
				StyleSet.SetDataGridView(this.dgvLOMain);
				frmSetDgvCol.RefreshCoulums(this.dgvLOMain, "DestroyMain_" + this.dgvLOMain.Name, StyleSet.dgvWidth_Emb);
				this.permissions = this.commonHandle.GetPermissionsByCode("0213");
				this.firstEnter = false;
				DateTime now = commonService.GetNow();
				// The default range runs from one month before the server time to one day after
				// it.
				this.timeSpan1.dtpEndDate.Value = now.AddDays(1.0);
				this.timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
                // Same conditions as the Search button builds, with the end bound again one day
                // past EndDate.
                this.query = string.Format(" EnterTime >= '{0}' and EnterTime < '{1}' And LoNo Like 'XH%' ", this.timeSpan1.StartDate, this.timeSpan1.EndDate.AddDays(1.0));
				this.page.RecordCount = this.loService.GetLOMainCount(this.query);
				this.page.PageIndex = 1;
				string[] sort = new string[]
				{
					"LoNo",
					"desc"
				};
				this.dgvLOMain.Sort = sort;
				this.dgvLOMain_BindingDataSourceChanged(null, null);
				// The query template starts at width 0. It is wired to ucQuery_BtnClickEvent and
				// pointed at JXC_Trd_LOMain.
				this.ucQuery.Width = 0;
				this.ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(this.ucQuery_BtnClickEvent);
				this.ucQuery.TableName = "JXC_Trd_LOMain";
				object maxValue = this.commonService.GetMaxValue("JXC_Sta_MonBalan", "StmEndDate");
				// monBaDt is left unchanged when the balance table returns null or an empty value.
				if (maxValue != null && !string.IsNullOrEmpty(maxValue.ToString()))
				{
					this.monBaDt = Convert.ToDateTime(maxValue);
				}
				this.SetBtnState();
			}
			catch (Exception ex)
			{
				ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定销毁单出错!", ex, true);
			}
		}
        /// <summary>
        /// Recomputes button availability from permissions and the current row. Add is only ever
        /// disabled here, never enabled.
        /// </summary>
        public void SetBtnState()
        {
            if (!this.commonHandle.IsPermissionMatch(this.permissions, "新增"))
            {
                this.btnOPMain.btnAdd.Enabled = false;
            }

            // Row buttons are cleared first, so an action without permission stays disabled. Edit,
            // Delete and Audit then need an unaudited row, while Adjust needs an audited one.
            this.btnOPMain.btnEdit.Enabled = false;
            this.btnOPMain.btnDel.Enabled = false;
            this.btnOPMain.btnAudit.Enabled = false;
            this.btnOPMain.btnAdjust.Enabled = false;
            if (this.dgvLOMain.CurrentRow != null)
            {
                this.btnOPMain.btnDetail.Enabled = true;
                JXC_Trd_LOMain model = this.dgvLOMain.GetModelByRow<JXC_Trd_LOMain>(this.dgvLOMain.CurrentRow);

                if (this.commonHandle.IsPermissionMatch(this.permissions, "修改"))
                {
                    this.btnOPMain.btnEdit.Enabled = !model.ChkState;
                }
                if (this.commonHandle.IsPermissionMatch(this.permissions, "删除"))
                {
                    this.btnOPMain.btnDel.Enabled = !model.ChkState;
                }
                if (this.commonHandle.IsPermissionMatch(this.permissions, "审核"))
                {
                    this.btnOPMain.btnAudit.Enabled = !model.ChkState;
                }
                if (this.commonHandle.IsPermissionMatch(this.permissions, "调整"))
                {
                    this.btnOPMain.btnAdjust.Enabled = model.ChkState;
                }
                // The code-file button is enabled only for audited rows when monitor codes are on.
                // If the row's FirstChkTime is on or before monBaDt, the button is hidden and
                // Adjust is disabled again.
                this.btnBuildMonCodeFile.Enabled = false;
                if (model.ChkState)
                {
                    //生成上报文件
                    if (Global.GetInstance().IsUseMonCode)
                    {
                        this.btnBuildMonCodeFile.Visible = true;
                        this.btnBuildMonCodeFile.Enabled = true;
                    }
                    if (model.FirstChkTime <= this.monBaDt)
                    {
                        this.btnBuildMonCodeFile.Visible = false;
                        this.btnOPMain.btnAdjust.Enabled = false;
                    }
                }
                
            }
            else
            {
                this.btnOPMain.btnEdit.Enabled = false;
                this.btnOPMain.btnDel.Enabled = false;
                this.btnOPMain.btnAudit.Enabled = false;
                this.btnOPMain.btnAdjust.Enabled = false;
                this.btnOPMain.btnDetail.Enabled = false;
                this.btnBuildMonCodeFile.Enabled = false;
            }
        }
		/// <summary>
		/// Disposes the designer container when it exists, along with components such as the
		/// tooltip, then defers to the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
        /// <summary>
        /// Builds the layout and wires handlers for the grid, pager, operation buttons, date range,
        /// search box and buttons. The Add button gets no click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvLOMain = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.panelBottom_main = new System.Windows.Forms.Panel();
            this.btnBuildMonCodeFile = new System.Windows.Forms.Button();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnOPMain = new Evsatra.Base.UserCrl.CommonCrl.OpButton();
            this.panelTop_main = new System.Windows.Forms.Panel();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSearchEx_main = new System.Windows.Forms.Button();
            this.btnSearch_main = new System.Windows.Forms.Button();
            this.txtLoNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLOMain)).BeginInit();
            this.panelBottom_main.SuspendLayout();
            this.panelTop_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvLOMain
            // 
            this.dgvLOMain.AllowUserToOrderColumns = true;
            this.dgvLOMain.AllowUserToResizeRows = false;
            this.dgvLOMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvLOMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLOMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLOMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLOMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLOMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLOMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLOMain.EnableHeadersVisualStyles = false;
            this.dgvLOMain.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvLOMain.Location = new System.Drawing.Point(0, 32);
            this.dgvLOMain.MultiSelect = false;
            this.dgvLOMain.Name = "dgvLOMain";
            this.dgvLOMain.ReadOnly = true;
            this.dgvLOMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLOMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLOMain.RowHeadersVisible = false;
            this.dgvLOMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvLOMain.RowTemplate.Height = 23;
            this.dgvLOMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLOMain.Size = new System.Drawing.Size(920, 428);
            this.dgvLOMain.Sort = new string[] {
        "LoNo",
        null};
            this.dgvLOMain.TabIndex = 1;
            this.dgvLOMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLOMain_CellDoubleClick);
            this.dgvLOMain.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvLOMain_BindingDataSourceChanged);
            this.dgvLOMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvLOMain_CellFormatting);
            this.dgvLOMain.SelectionChanged += new System.EventHandler(this.dgvLOMain_SelectionChanged);
            // 
            // panelBottom_main
            // 
            this.panelBottom_main.Controls.Add(this.btnBuildMonCodeFile);
            this.panelBottom_main.Controls.Add(this.page);
            this.panelBottom_main.Controls.Add(this.btnSetColumn);
            this.panelBottom_main.Controls.Add(this.btnOPMain);
            this.panelBottom_main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom_main.Location = new System.Drawing.Point(0, 460);
            this.panelBottom_main.Name = "panelBottom_main";
            this.panelBottom_main.Size = new System.Drawing.Size(920, 32);
            this.panelBottom_main.TabIndex = 33;
            // 
            // btnBuildMonCodeFile
            // 
            this.btnBuildMonCodeFile.Location = new System.Drawing.Point(490, 4);
            this.btnBuildMonCodeFile.Name = "btnBuildMonCodeFile";
            this.btnBuildMonCodeFile.Size = new System.Drawing.Size(77, 23);
            this.btnBuildMonCodeFile.TabIndex = 2;
            this.btnBuildMonCodeFile.Text = "生成码文件";
            this.toolTip1.SetToolTip(this.btnBuildMonCodeFile, "生成监管码上报文件");
            this.btnBuildMonCodeFile.UseVisualStyleBackColor = true;
            this.btnBuildMonCodeFile.Click += new System.EventHandler(this.btnBuildMonCodeFile_Click);
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Detail;
            this.page.Location = new System.Drawing.Point(511, 1);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(407, 31);
            this.page.TabIndex = 0;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextBeforeImage;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(411, 4);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 1;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnOPMain
            // 
            this.btnOPMain.AddVisible = false;
            this.btnOPMain.AdjustVisible = true;
            this.btnOPMain.AuditVisible = true;
            this.btnOPMain.BackColor = System.Drawing.Color.Transparent;
            this.btnOPMain.CancelVisible = false;
            this.btnOPMain.CloseVisible = false;
            this.btnOPMain.DeleteVisible = true;
            this.btnOPMain.DetailVisible = true;
            this.btnOPMain.EditVisible = true;
            this.btnOPMain.Location = new System.Drawing.Point(0, 3);
            this.btnOPMain.Name = "btnOPMain";
            this.btnOPMain.SaveVisible = false;
            this.btnOPMain.Size = new System.Drawing.Size(405, 27);
            this.btnOPMain.TabIndex = 0;
            this.btnOPMain.DeleteClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_DeleteClick);
            this.btnOPMain.EditClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_EditClick);
            this.btnOPMain.AdjustClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_AdjustClick);
            this.btnOPMain.AuditClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_AuditClick);
            this.btnOPMain.DetailClick += new Evsatra.Base.UserCrl.CommonCrl.OpButton.BtnClickDeleate(this.btnOPMain_DetailClick);
            // 
            // panelTop_main
            // 
            this.panelTop_main.BackColor = System.Drawing.Color.Transparent;
            this.panelTop_main.Controls.Add(this.timeSpan1);
            this.panelTop_main.Controls.Add(this.labelBase4);
            this.panelTop_main.Controls.Add(this.btnPrint);
            this.panelTop_main.Controls.Add(this.btnSearchEx_main);
            this.panelTop_main.Controls.Add(this.btnSearch_main);
            this.panelTop_main.Controls.Add(this.txtLoNo);
            this.panelTop_main.Controls.Add(this.labelBase1);
            this.panelTop_main.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_main.Location = new System.Drawing.Point(0, 0);
            this.panelTop_main.Name = "panelTop_main";
            this.panelTop_main.Size = new System.Drawing.Size(920, 32);
            this.panelTop_main.TabIndex = 0;
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 12, 4, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(337, 2);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 25);
            this.timeSpan1.StartDate = new System.DateTime(2012, 12, 4, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 1;
            this.timeSpan1.eventTimeSpanChanged += new Evsatra.Base.UserCrl.BaseCrl.TimeSpan.TimeSpanChanged(this.timeSpan1_eventTimeSpanChanged);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(282, 9);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 44;
            this.labelBase4.Text = "制表时间:";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(763, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "打 印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSearchEx_main
            // 
            this.btnSearchEx_main.Location = new System.Drawing.Point(682, 4);
            this.btnSearchEx_main.Name = "btnSearchEx_main";
            this.btnSearchEx_main.Size = new System.Drawing.Size(75, 23);
            this.btnSearchEx_main.TabIndex = 3;
            this.btnSearchEx_main.Text = "高级查询";
            this.btnSearchEx_main.UseVisualStyleBackColor = true;
            this.btnSearchEx_main.Click += new System.EventHandler(this.btnSearchEx_Click);
            // 
            // btnSearch_main
            // 
            this.btnSearch_main.Location = new System.Drawing.Point(603, 4);
            this.btnSearch_main.Name = "btnSearch_main";
            this.btnSearch_main.Size = new System.Drawing.Size(75, 23);
            this.btnSearch_main.TabIndex = 2;
            this.btnSearch_main.Text = "查 询";
            this.btnSearch_main.UseVisualStyleBackColor = true;
            this.btnSearch_main.Click += new System.EventHandler(this.btnSearch_main_Click);
            // 
            // txtLoNo
            // 
            this.txtLoNo.Location = new System.Drawing.Point(69, 5);
            this.txtLoNo.Name = "txtLoNo";
            this.txtLoNo.Size = new System.Drawing.Size(178, 21);
            this.txtLoNo.TabIndex = 0;
            this.txtLoNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(11, 9);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(59, 12);
            this.labelBase1.TabIndex = 3;
            this.labelBase1.Text = "销毁单号:";
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(920, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(20, 492);
            this.ucQuery.TabIndex = 34;
            // 
            // UcDestroyMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvLOMain);
            this.Controls.Add(this.panelBottom_main);
            this.Controls.Add(this.panelTop_main);
            this.Controls.Add(this.ucQuery);
            this.Name = "UcLOMain";
            this.Size = new System.Drawing.Size(940, 492);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLOMain)).EndInit();
            this.panelBottom_main.ResumeLayout(false);
            this.panelTop_main.ResumeLayout(false);
            this.panelTop_main.PerformLayout();
            this.ResumeLayout(false);

        }
	}
}
