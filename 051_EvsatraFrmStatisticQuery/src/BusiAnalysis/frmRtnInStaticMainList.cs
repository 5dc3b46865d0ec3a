/*
 * Shows approved return-in records (ChkState=1) whose RtnTime falls in the StartDate–EndDate
 * window, in a read-only grid paged 15 rows at a time. On load and on each search, a filter string
 * is built into the query field. The count service then sets the pager's record total, the index
 * resets to page 1, and the grid is bound for that page. Page changes and the grid's
 * BindingDataSourceChanged event reuse the stored query, so the filters stay fixed until the next
 * search. Cell formatting turns flag and status codes into display text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    public class frmRtnInStaticMainList : frmManageEx
    {
        public DateTime monBaDt = new DateTime();

        #region 属性

        private DateTime _startDate;

        private DateTime _endDate;
        /// <summary>
        /// LoadMain reads both dates during Load, so the caller sets them before the form is shown.
        /// The upper bound actually used is EndDate plus one minute.
        /// </summary>
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        #endregion

        private Panel panelTop_main;
        private ComboBoxEx cbClient;
        private Label labelBase2;
        private Button btnSearch_main;
        private TextBoxEx txtRtnNo;
        private Label labelBase1;
        private TextBoxEx txtBillFileNo;
        private Label labelBase3;
        private TextBoxEx txtInvoiceNo;
        private Label label4;
        private DataGridViewEx dgvRtnMain;
        private Button btnSetColumn;
        private WinFormPager page;

        /// <summary>
        /// Current filter text shared by search, load and paging. Each rebuild starts from the date
        /// range and always ends with the ChkState=1 clause.
        /// </summary>
        private string query = "";

        frmBusiAnalysisService service = new frmBusiAnalysisService();
        CommonService commonService = new CommonService();

        private System.ComponentModel.IContainer components = null;

        public frmRtnInStaticMainList()
        {
            InitializeComponent();
        }

        private void frmRtnInStaticMainList_Load(object sender, EventArgs e)
        {
            LoadMain();
        }
        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";

                
                // The upper bound is exclusive but moved one minute later. With EndDate at 17:30
                // the filter becomes RtnTime < 17:31, so records stamped within the 17:30 minute
                // are still included.
                query = string.Format(" RtnTime >= '{0}' and RtnTime<'{1}' ", StartDate, EndDate.AddMinutes(1));


                // Each optional filter is added only when its trimmed text is non-empty, and it
                // matches as a substring through like '%...%'. The text passes through
                // CommonUtil.InputText before it goes into the string.
                if (!string.IsNullOrEmpty(txtInvoiceNo.Text.Trim()))
                {
                    query += string.Format(" and InvoiceNo like '%{0}%' ", CommonUtil.InputText(txtInvoiceNo.Text.Trim()));
                }

                if (!string.IsNullOrEmpty(txtRtnNo.Text.Trim()))
                {
                    query += string.Format("  and RtnNo like '%{0}%' ", CommonUtil.InputText(txtRtnNo.Text.Trim()));
                }

                // cbClient is a drop-down list, so its Text is the display text of the item chosen
                // from the list bound in BindCmBox.
                if (!string.IsNullOrEmpty(cbClient.Text.Trim()))
                {
                    query += string.Format("  and ClientName like '%{0}%' ", CommonUtil.InputText(cbClient.Text.Trim()));
                }

                if (!string.IsNullOrEmpty(txtBillFileNo.Text.Trim()))
                {
                    query += string.Format("  and BillFileNo like '%{0}%' ", CommonUtil.InputText(txtBillFileNo.Text.Trim()));
                }

                query += " and ChkState=1 ";
                // The total is set before the index resets to page 1, so the pager counts pages
                // from the new filter before the grid is rebound.
                page.RecordCount = service.GetRtnInMainCount(query);
                page.PageIndex = 1;


                dgvRtnMain_BindingDataSourceChanged(null, null);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "退入单查询失败!", ex, true);
            }
        }
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(dgvRtnMain);
                // LoadMain uses the same key, so a column layout saved here is the one reloaded
                // the next time the form opens.
                frm.OuterDgvName = "UcRtnInMain_" + dgvRtnMain.Name;
                DialogResult res = frm.ShowDialog();
                if (res == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(this.dgvRtnMain, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "设定列出错!", ex, true);
            }
        }
        private void btnDetial_Click(object sender, EventArgs e)
        {

        }
        private void dgvRtnMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Sort holds a column and a direction; after LoadMain it joins to "RtnNo desc".
                // SetBtnState runs after binding so the pager buttons match the current page and
                // record count.
                List<JXC_Trd_RtnInMain> modelList = service.GetRtnInMainList(query, page.PageIndex, page.PageSize, dgvRtnMain.Sort[0] + " " + dgvRtnMain.Sort[1]);
                dgvRtnMain.DataSource = modelList;
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "数据源绑定出错!", ex, true);
            }
        }
        private void dgvRtnMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicks on the header do nothing.
            if (e.RowIndex < 0)
            {
                return;
            }

            btnDetial_Click(null, null);
        }
        private void dgvRtnMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // ChkState is found by column name and the other flags by DataPropertyName. The
                // null check keeps formatting working when no ChkState column exists.
                if (dgvRtnMain.Columns["ChkState"] != null &&
                    dgvRtnMain.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    // A null or false value shows as 未审核 and a true value as 已审核; IsBuildMCDFile
                    // below follows the same rule with 否 and 是.
                    if (e.Value == null || !Convert.ToBoolean(e.Value))
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }
                else if (dgvRtnMain.Columns[e.ColumnIndex].DataPropertyName == "IsBuildMCDFile")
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
                else if (dgvRtnMain.Columns[e.ColumnIndex].DataPropertyName == "RptStatus" ||
                    dgvRtnMain.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Empty values are left as they are. Others are converted to int and mapped
                    // through Global.GetUpLoadState; a non-numeric value throws, and the catch
                    // logs it.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "修改单元格显示值出错!", ex, true);
            }
        }
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            dgvRtnMain_BindingDataSourceChanged(null, null);
        }
        /// <summary>
        /// Combo data, grid style and saved columns are set up before the first bind. The first
        /// filter uses only the date window and approval state, and the default sort is set before
        /// binding so the first page arrives sorted.
        /// </summary>
        public void LoadMain()
        {
            try
            {
                BindCmBox();
                StyleSet.SetDataGridView(this.dgvRtnMain);
                frmSetDgvCol.RefreshCoulums(this.dgvRtnMain, "UcRtnInMain_" + this.dgvRtnMain.Name, StyleSet.dgvWidth_Emb);
                DateTime now = commonService.GetNow();


                query = string.Format(" RtnTime >= '{0}' and RtnTime<'{1}' ", StartDate, EndDate.AddMinutes(1));
                query += " and ChkState=1 ";
                page.RecordCount = service.GetRtnInMainCount(query);
                page.PageIndex = 1;
                dgvRtnMain.Sort = new string[] { "RtnNo", "desc" };
                dgvRtnMain_BindingDataSourceChanged(null, null);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "退入单初始化失败!", ex, true);
            }
        }
        public void BindCmBox()
        {
            ComboBoxItemService comboBoxItemService_WMS_1 = new ComboBoxItemService();
            // Client keys fill the combo with Text shown and Value kept. Assigning DataSource
            // replaces the static items added in InitializeComponent.
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> itemList = comboBoxItemService_WMS_1.GetKeyList(1, "Client");
            cbClient.DataSource = itemList;
            cbClient.DisplayMember = "Text";
            cbClient.ValueMember = "Value";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the filters sit in the top panel, the grid fills the area below them,
        /// and the column button and the pager (15 rows per page) sit at the bottom. AcceptButton
        /// makes Enter run the search, and the Load event runs LoadMain.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.panelTop_main = new Panel();
            this.cbClient = new ComboBoxEx(this.components);
            this.labelBase2 = new Label();
            this.btnSearch_main = new Button();
            this.txtRtnNo = new TextBoxEx(this.components);
            this.labelBase1 = new Label();
            this.txtBillFileNo = new TextBoxEx(this.components);
            this.labelBase3 = new Label();
            this.txtInvoiceNo = new TextBoxEx(this.components);
            this.label4 = new Label();
            this.dgvRtnMain = new DataGridViewEx(this.components);
            this.btnSetColumn = new Button();
            this.page = new WinFormPager();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panelTop_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRtnMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvRtnMain);
            this.panelData.Controls.Add(this.panelTop_main);
            this.panelData.Size = new Size(845, 392);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new Size(97, 14);
            this.lbTitle.Text = "退货信息查询";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.page);
            this.panelBottom_Base.Controls.Add(this.btnSetColumn);
            this.panelBottom_Base.Location = new Point(0, 439);
            this.panelBottom_Base.Size = new Size(847, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSetColumn, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new Size(847, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new Point(818, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new Point(837, 0);
            // 
            // panelTop_main
            // 
            this.panelTop_main.BackColor = Color.Transparent;
            this.panelTop_main.Controls.Add(this.cbClient);
            this.panelTop_main.Controls.Add(this.labelBase2);
            this.panelTop_main.Controls.Add(this.btnSearch_main);
            this.panelTop_main.Controls.Add(this.txtRtnNo);
            this.panelTop_main.Controls.Add(this.labelBase1);
            this.panelTop_main.Controls.Add(this.txtBillFileNo);
            this.panelTop_main.Controls.Add(this.labelBase3);
            this.panelTop_main.Controls.Add(this.txtInvoiceNo);
            this.panelTop_main.Controls.Add(this.label4);
            this.panelTop_main.Dock = DockStyle.Top;
            this.panelTop_main.Location = new Point(0, 0);
            this.panelTop_main.Name = "panelTop_main";
            this.panelTop_main.Size = new Size(845, 56);
            this.panelTop_main.TabIndex = 1;
            // 
            // cbClient
            // 
            this.cbClient.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbClient.FormattingEnabled = true;
            this.cbClient.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbClient.Location = new Point(348, 5);
            this.cbClient.Name = "cbClient";
            this.cbClient.SelectedValueEX = null;
            this.cbClient.SelectedValueEX_Int = null;
            this.cbClient.SelectedValueEX_Str = "";
            this.cbClient.Size = new Size(156, 20);
            this.cbClient.TabIndex = 1;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new Point(310, 9);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new Size(35, 12);
            this.labelBase2.TabIndex = 42;
            this.labelBase2.Text = "客户:";
            // 
            // btnSearch_main
            // 
            this.btnSearch_main.Location = new Point(700, 29);
            this.btnSearch_main.Name = "btnSearch_main";
            this.btnSearch_main.Size = new Size(75, 23);
            this.btnSearch_main.TabIndex = 5;
            this.btnSearch_main.Text = "查 询";
            this.btnSearch_main.UseVisualStyleBackColor = true;
            this.btnSearch_main.Click += new EventHandler(this.btnSearch_main_Click);
            // 
            // txtRtnNo
            // 
            this.txtRtnNo.Location = new Point(75, 5);
            this.txtRtnNo.Name = "txtRtnNo";
            this.txtRtnNo.Size = new Size(156, 21);
            this.txtRtnNo.TabIndex = 0;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new Point(16, 9);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new Size(59, 12);
            this.labelBase1.TabIndex = 3;
            this.labelBase1.Text = "退货单号:";
            // 
            // txtBillFileNo
            // 
            this.txtBillFileNo.Location = new Point(75, 30);
            this.txtBillFileNo.Name = "txtBillFileNo";
            this.txtBillFileNo.Size = new Size(156, 21);
            this.txtBillFileNo.TabIndex = 3;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new Point(2, 34);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new Size(71, 12);
            this.labelBase3.TabIndex = 3;
            this.labelBase3.Text = "发票归档号:";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new Point(619, 5);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new Size(156, 21);
            this.txtInvoiceNo.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(569, 9);
            this.label4.Name = "label4";
            this.label4.Size = new Size(47, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "发票号:";
            // 
            // dgvRtnMain
            // 
            this.dgvRtnMain.AllowUserToOrderColumns = true;
            this.dgvRtnMain.AllowUserToResizeRows = false;
            this.dgvRtnMain.BackgroundColor = SystemColors.Window;
            this.dgvRtnMain.BorderStyle = BorderStyle.None;
            this.dgvRtnMain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = Color.FromArgb(247, 246, 239);
            columnHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            columnHeaderStyle.ForeColor = SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvRtnMain.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgvRtnMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = Color.Wheat;
            defaultCellStyle.SelectionForeColor = Color.DarkSlateBlue;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvRtnMain.DefaultCellStyle = defaultCellStyle;
            this.dgvRtnMain.Dock = DockStyle.Fill;
            this.dgvRtnMain.EnableHeadersVisualStyles = false;
            this.dgvRtnMain.GridColor = SystemColors.GradientActiveCaption;
            this.dgvRtnMain.Location = new Point(0, 56);
            this.dgvRtnMain.MultiSelect = false;
            this.dgvRtnMain.Name = "dgvRtnMain";
            this.dgvRtnMain.ReadOnly = true;
            this.dgvRtnMain.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Window;
            rowHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvRtnMain.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvRtnMain.RowHeadersVisible = false;
            this.dgvRtnMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvRtnMain.RowTemplate.Height = 23;
            this.dgvRtnMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRtnMain.Size = new Size(845, 336);
            this.dgvRtnMain.Sort = new string[] { "RtnNo", null };
            this.dgvRtnMain.TabIndex = 2;
            this.dgvRtnMain.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvRtnMain_CellDoubleClick);
            this.dgvRtnMain.BindingDataSourceChanged += new DataGridViewEx.EventHandler(this.dgvRtnMain_BindingDataSourceChanged);
            this.dgvRtnMain.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvRtnMain_CellFormatting);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new Point(10, 9);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new Size(72, 23);
            this.btnSetColumn.TabIndex = 2;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new EventHandler(this.btnSetColumn_Click);
            // 
            // page
            // 
            this.page.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.page.BackColor = Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = WinFormPager.DisplayStyleEnum.Text;
            this.page.Location = new Point(412, 6);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new Size(422, 31);
            this.page.TabIndex = 3;
            this.page.TextImageRalitions = WinFormPager.TextImageRalitionEnum.TextBeforeImage;
            this.page.PageIndexChanged += new WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // frmRtnInStaticMainList
            // 
            this.AcceptButton = this.btnSearch_main;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(847, 479);
            this.Name = "frmRtnInStaticMainList";
            this.ShowIcon = false;
            this.Text = "退货信息";
            this.Load += new EventHandler(this.frmRtnInStaticMainList_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panelTop_main.ResumeLayout(false);
            this.panelTop_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRtnMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
