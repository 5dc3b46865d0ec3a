/*
 * Shows stock adjustment history records in a paged DevExpress grid, filtered by document type,
 * goods code and an adjustment-date range. Load and the query button both build a filter string
 * into the query field. They ask the service for a record count to set up the pager, set the page
 * to 1 and start a background fetch. BindData reads one page into the list field on a worker
 * thread, and FillData moves back to the UI thread to bind the grid and refresh the pager buttons.
 * Page changes reuse the stored query string, and the grid turns code columns into readable names
 * for display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.StatisticQuery.UpdateHisData;
using Evsatra.Busi.Entity;
namespace Evsatra.Frm.StatisticQuery.UpdateHisData
{
    public class frmUpdateHisData : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panelBottom;

        private System.Windows.Forms.Panel panelTop;

        private System.Windows.Forms.Panel panelCenter;

        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;

        private System.Windows.Forms.Button btnQuery;

        private System.Windows.Forms.Button btnReport;

        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;

        private System.Windows.Forms.Button btnSetColumn;

        private System.Windows.Forms.Button btnGoodCode;

        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;

        private System.Windows.Forms.Label labelBase1;

        private System.Windows.Forms.Label label1;

        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbDocType;

        private DevExpress.XtraGrid.GridControl gridControlData;

        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;

        private IContainer components = null;

        /// <summary>
        /// Service that counts and fetches matching rows for the filter string held in query.
        /// </summary>
        private UpdateHisDataService bll = new UpdateHisDataService();

        private Evsatra.Common.SysCommon.ComboBoxItemService BLLCmbItem = new ComboBoxItemService();

        /// <summary>
        /// True from construction until Load begins. While it is true, page-index changes do not
        /// start a fetch.
        /// </summary>
        private bool firstEnter;

        /// <summary>
        /// Filter condition text without a WHERE keyword. The count, the page fetch and every later
        /// page change all read this one value.
        /// </summary>
        private string query = "";

        /// <summary>
        /// Holds the last fetched page. BindData writes it on a worker thread and FillData reads it
        /// on the UI thread; only Tables[0] is bound.
        /// </summary>
        private DataSet list = new DataSet();

        public delegate void FillGrid();

        public delegate void GetData();
        public frmUpdateHisData()
        {
            // Set before InitializeComponent so that pager events raised while the controls are
            // built do not fetch.
            this.firstEnter = true;
            this.InitializeComponent();
        }
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                this.query = "";
                // The first combo item adds no document-type condition, because only an index
                // above 0 adds one.
                if (this.cmbDocType.SelectedIndex > 0)
                {
                    // Each clause ends in "  and" so clauses can be joined in any combination. The
                    // trailing connector is cut off after the last clause.
                    this.query += string.Format(" Trdype = '{0}'  and", this.cmbDocType.SelectedValueEX_Str);
                }
                if (!string.IsNullOrEmpty(this.txtGoodCode.Text))
                {
                    // The column is qualified with the table name. The typed code goes through
                    // CommonUtil.InputText before it is placed in the text.
                    this.query += string.Format(" jxc_trd_stkadjust.GoodCode = '{0}'  and", CommonUtil.InputText(this.txtGoodCode.Text));
                }
                this.query += string.Format(" date(AdjTime) between date('{0}') and date('{1}')  and", DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value));
                // Drops the last four characters. For example, "...date('b')  and" becomes
                // "...date('b') ", leaving one space. The date clause is always added and contains
                // "and" after position 0, so this path always trims.
                this.query = this.query.IndexOf("and") > 0 ? this.query.Substring(0, this.query.Length - 4) : "";
                // The count is set before the page index so the pager knows its page total before
                // page 1 is fetched.
                this.page_list.RecordCount = this.bll.GetCount(this.query);
                this.page_list.PageIndex = 1;
                this.gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.StatisticQuery", "查询失败!", ex, true);
            }
        }

        private void btnGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood frmQueryGood = new Evsatra.Common.UserDataCrl.QueryGood.frmQueryGood();
                // The value 5 is passed unchanged to the goods picker.
                frmQueryGood.State = 5;
                System.Windows.Forms.DialogResult dialogResult = frmQueryGood.ShowDialog();
                if (dialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // If the user confirms with no goods chosen, the code box is cleared, so the
                    // next query has no goods condition.
                    if (frmQueryGood.Model != null)
                    {
                        this.txtGoodCode.Text = frmQueryGood.Model.GoodCode;
                        Evsatra.Base.Utility.CommonUtil.SetControlFocus(this.txtGoodCode);
                    }
                    else
                    {
                        this.txtGoodCode.Text = "";
                        Evsatra.Base.Utility.CommonUtil.SetControlFocus(this.txtGoodCode);
                    }
                }
                else
                {
                    Evsatra.Base.Utility.CommonUtil.SetControlFocus(this.txtGoodCode);
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.StatisticQuery", "商品选择初始化失败!", ex, true);
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            // The default file name carries the selected start and end dates.
            string text = "修改数据查询从" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value);
            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // Preselects the second filter entry, the .xls type.
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = text;
            System.Windows.Forms.DialogResult dialogResult = saveFileDialog.ShowDialog();
            if (dialogResult == System.Windows.Forms.DialogResult.OK)
            {
                DevExpress.XtraPrinting.XlsExportOptions xlsExportOptions = new DevExpress.XtraPrinting.XlsExportOptions();
                // Writes XLSX content for a .xlsx name and XLS content for any other name.
                if (saveFileDialog.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) this.gridControlData.ExportToXlsx(saveFileDialog.FileName);
                else this.gridControlData.ExportToXls(saveFileDialog.FileName);
                // The export holds only what the grid is bound to, which is the currently fetched
                // page.
                DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol frmSetDgvCol = new Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol(gridViewData, true);
            // This key must match the one Load passes to RefreshCoulumsDev, or saved settings and
            // the displayed layout come from different entries.
            frmSetDgvCol.OuterDgvName = "frmUpdateHisData_dgvUpdateHisDataList";
            System.Windows.Forms.DialogResult dialogResult = frmSetDgvCol.ShowDialog();
            if (dialogResult == System.Windows.Forms.DialogResult.OK)
            {
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDev(this.gridViewData, frmSetDgvCol.OuterDgvName, Evsatra.Common.SysCommon.StyleSet.dgvWidth_Emb);
                // When the global filter-row setting is on, the lookup editors are attached again
                // after the columns are refreshed.
                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    this.BandingLookUpEdit();
                }
            }
        }

        private void frmUpdateHisData_Load(object sender, EventArgs e)
        {
            try
            {
                // Cleared first, so page changes from here on trigger fetches.
                this.firstEnter = false;
                this.BindCmbType();
                DateTime now = CommonService.GetInstance().GetNow();
                // The range runs from one month back to tomorrow. For example, a server time of 15
                // March gives 15 February to 16 March, compared as whole days by date().
                this.timeSpan1.dtpEndDate.Value = now.AddDays(1.0);
                this.timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDev(this.gridViewData, "frmUpdateHisData_dgvUpdateHisDataList", Evsatra.Common.SysCommon.StyleSet.dgvWidth_Emb);
                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    this.BandingLookUpEdit();
                }
                // This clause has no trailing "and", so no trimming is needed. The field starts
                // empty, so += gives just this clause.
                this.query += string.Format(" date(AdjTime) between date('{0}') and date('{1}') ", DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value));
                this.page_list.RecordCount = this.bll.GetCount(this.query);
                this.page_list.PageIndex = 1;
                this.gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体初始化失败", ex, true);
            }
        }
        /// <summary>
        /// Turns on the grid's auto-filter row and attaches lookup editors to the GoodType,
        /// OpratorType and Trdype columns. The filter cells then offer named choices from
        /// ComboBoxItemService.
        /// </summary>
        private void BandingLookUpEdit()
        {
            this.gridViewData.OptionsView.ShowAutoFilterRow = true;
            List<ComboBoxItem> goodtypeDev = BLLCmbItem.GetGoodTypeDev();
            List<ComboBoxItem> opratortypedev = BLLCmbItem.GetOpratorTypeDev();
            List<ComboBoxItem> Doctypedev = BLLCmbItem.GetDocTypeDev();
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rilookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            RepositoryItemServiceDev.SetLookUpEditByState(this.gridViewData, rilookUpEdit, "GoodType", 8, goodtypeDev);
            RepositoryItemServiceDev.SetLookUpEditByState(this.gridViewData, repositoryItemLookUpEdit, "OpratorType", 4, opratortypedev);
            RepositoryItemServiceDev.SetLookUpEditByState(this.gridViewData, repositoryItemLookUpEdit2, "Trdype", 8, Doctypedev);
        }

        private void gridControlDataSourceChanged()
        {
            try
            {
                // BindData runs on a thread-pool thread. This try only covers starting the call;
                // errors raised inside BindData are caught when the call is ended.
                GetData method = new GetData(this.BindData);
                // The completion callback runs on a thread-pool thread, so errors are logged from
                // that thread.
                method.BeginInvoke(delegate (IAsyncResult ar)
                {
                    try
                    {
                        method.EndInvoke(ar);
                    }
                    catch (Exception bindEx)
                    {
                        Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据绑定失败！", bindEx, true);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据绑定失败！", ex, true);
            }
        }

        /// <summary>
        /// Changes only the text shown. The cell values stay as the stored codes.
        /// </summary>
        private void gridViewData_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "GoodType")
            {
                // Null or empty GoodType values keep their default text, because Convert.ToInt32
                // runs only on non-empty text.
                if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                {
                    e.DisplayText = Evsatra.Common.SysCommon.Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                }
            }
            else if (e.Column.FieldName == "OpratorType")
            {
                // For OpratorType, "0", "1" and "2" map to add, modify and delete labels, and any
                // other non-null value shows blank. A null value keeps the grid's default text.
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "0")
                    {
                        e.DisplayText = "新增";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.DisplayText = "修改";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.DisplayText = "删除";
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                }
            }
            else if (e.Column.FieldName == "Trdype")
            {
                if (e.Value != null)
                {
                    e.DisplayText = Evsatra.Common.SysCommon.Global.GetDocType(e.Value.ToString());
                }
            }
        }
        /// <summary>
        /// Fetches the new page with the query string as last built. Filter edits have no effect
        /// until Query is pressed.
        /// </summary>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            if (!this.firstEnter)
            {
                this.gridControlDataSourceChanged();
            }
        }
        private void BindCmbType()
        {
            // Items expose Text and Value. btnQuery treats the first item as no document-type
            // filter.
            cmbDocType.DataSource = new ComboBoxItemService().GetDocType(1); 
            cmbDocType.DisplayMember = "Text";
            cmbDocType.ValueMember = "Value";
        }
        /// <summary>
        /// Runs on a worker thread and reads PageIndex and PageSize from the pager there. Rows are
        /// ordered by AdjTime ascending.
        /// </summary>
        public void BindData()
        {
            this.list = this.bll.GetList(this.query, this.page_list.PageIndex, this.page_list.PageSize, "AdjTime asc");
            this.FillData();
        }
        public void FillData()
        {
            // When called from the worker, FillData posts itself to the UI thread and returns. The
            // second pass takes the else branch.
            if (this.gridControlData.InvokeRequired)
            {
                FillGrid d = new FillGrid(this.FillData);
                base.BeginInvoke(d);
            }
            else
            {
                // SetBtnState runs after binding so the pager buttons match the page just shown.
                this.gridControlData.DataSource = this.list.Tables[0];
                this.page_list.SetBtnState();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the component container created in InitializeComponent, then the base
            // form's resources.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with a top filter bar, a grid that fills the form and a 15-row pager
        /// at the bottom. btnQuery is the AcceptButton, so pressing Enter runs the query.
        /// txtGoodCode is read-only, so a code can only be set through the picker.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.panelTop = new System.Windows.Forms.Panel();
            this.cmbDocType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btnGoodCode = new System.Windows.Forms.Button();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelCenter.SuspendLayout();
            ((ISupportInitialize)this.gridControlData).BeginInit();
            ((ISupportInitialize)this.gridViewData).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 389);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1028, 34);
            this.panelBottom.TabIndex = 16;
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.FromArgb(238, 237, 233);
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.Location = new System.Drawing.Point(580, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(448, 34);
            this.page_list.TabIndex = 1;
            this.page_list.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.cmbDocType);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.btnGoodCode);
            this.panelTop.Controls.Add(this.txtGoodCode);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Controls.Add(this.btnSetColumn);
            this.panelTop.Controls.Add(this.btnReport);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Controls.Add(this.timeSpan1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1028, 65);
            this.panelTop.TabIndex = 0;
            // 
            // cmbDocType
            // 
            this.cmbDocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDocType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbDocType.FormattingEnabled = true;
            this.cmbDocType.Location = new System.Drawing.Point(259, 20);
            this.cmbDocType.Name = "cmbDocType";
            this.cmbDocType.SelectedValueEX = null;
            this.cmbDocType.SelectedValueEX_Int = null;
            this.cmbDocType.SelectedValueEX_Str = "";
            this.cmbDocType.Size = new System.Drawing.Size(121, 20);
            this.cmbDocType.TabIndex = 85;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(202, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 84;
            this.label1.Text = "单据类型：";
            // 
            // btnGoodCode
            // 
            this.btnGoodCode.Location = new System.Drawing.Point(168, 18);
            this.btnGoodCode.Name = "btnGoodCode";
            this.btnGoodCode.Size = new System.Drawing.Size(25, 23);
            this.btnGoodCode.TabIndex = 1;
            this.btnGoodCode.Text = "...";
            this.btnGoodCode.UseVisualStyleBackColor = true;
            this.btnGoodCode.Click += new EventHandler(this.btnGoodCode_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(71, 19);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.ReadOnly = true;
            this.txtGoodCode.Size = new System.Drawing.Size(95, 21);
            this.txtGoodCode.TabIndex = 0;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(12, 23);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(65, 12);
            this.labelBase1.TabIndex = 83;
            this.labelBase1.Text = "商品编码：";
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(834, 17);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 6;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new EventHandler(this.btnSetColumn_Click);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(751, 17);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 5;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new EventHandler(this.btnReport_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(668, 17);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查  询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new DateTime(2012, 10, 17, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(394, 14);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(260, 32);
            this.timeSpan1.StartDate = new DateTime(2012, 10, 17, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 3;
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.gridControlData);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 65);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(1028, 324);
            this.panelCenter.TabIndex = 18;
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.Location = new System.Drawing.Point(0, 0);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(1028, 324);
            this.gridControlData.TabIndex = 20;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            // 
            // gridViewData
            // 
            this.gridViewData.GridControl = this.gridControlData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsBehavior.Editable = false;
            this.gridViewData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewData.OptionsView.ColumnAutoWidth = false;
            this.gridViewData.OptionsView.ShowFooter = true;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            this.gridViewData.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewData_CustomColumnDisplayText);
            // 
            // frmUpdateHisData
            // 
            this.AcceptButton = this.btnQuery;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 423);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Name = "frmUpdateHisData";
            this.Text = "修改记录查询";
            this.Load += new EventHandler(this.frmUpdateHisData_Load);
            this.panelBottom.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelCenter.ResumeLayout(false);
            ((ISupportInitialize)this.gridControlData).EndInit();
            ((ISupportInitialize)this.gridViewData).EndInit();
            this.ResumeLayout(false);
        }
    }
}
