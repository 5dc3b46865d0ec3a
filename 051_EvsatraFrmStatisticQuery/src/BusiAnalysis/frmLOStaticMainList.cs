/*
 * Shows a paged, read-only grid of checked records whose EnterTime falls between StartDate and
 * EndDate, optionally narrowed by a LoNo substring. LoadMain and the search button each rebuild
 * the shared query string, ask the service for the total count to size the pager, reset to page
 * one and then call the bind handler. The bind handler is the only place a page is fetched, using
 * the pager's index and size plus the grid's Sort pair. Pager page changes and the grid's
 * BindingDataSourceChanged event both lead back to it. CellFormatting turns flag and status values
 * into display text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using System.Collections.Generic;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
	public class frmLOStaticMainList : frmManageEx
	{
        public DateTime monBaDt;
        private DateTime _startDate;
        /// <summary>
        /// Set by the caller before the form loads, because LoadMain reads it at once; left unset
        /// it stays DateTime.MinValue.
        /// </summary>
        public DateTime StartDate
        {
            set { _startDate = value; }
            get { return _startDate; }
        }
        private DateTime _endDate;
        /// <summary>
        /// The upper bound is exclusive and moved one minute past EndDate: an EndDate of 18:30
        /// gives EnterTime &lt; 18:31, so rows stamped during the 18:30 minute are still included.
        /// </summary>
        public DateTime EndDate
        {
            set { _endDate = value; }
            get { return _endDate; }
        }

        private DataGridViewEx dgvLOMain;
        private Button btnSetColumn;
        private Panel panelTop_main;
        private Button btnSearch_main;
        private TextBoxEx txtLoNo;
        private Label labelBase1;
        private WinFormPager page;

        /// <summary>
        /// Filter clause shared by the count call and every page fetch; it must be rebuilt before
        /// RecordCount is reset so both use the same rows.
        /// </summary>
        private string query = "";
        frmBusiAnalysisService service = new frmBusiAnalysisService();
        CommonService commonService = new CommonService();

        private IContainer components = null;

        #region new
        public frmLOStaticMainList()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Only PageIndex has changed here, so the page is re-fetched with the unchanged query and
        /// sort.
        /// </summary>
        void page_PageIndexChanged(object sender, EventArgs e)
        {
            dgvLOMain_BindingDataSourceChanged(null, null);
        }

        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {
                this.query = "";
                // The dates are written into the clause with the current culture's default
                // DateTime text.
                this.query = string.Format(" EnterTime >= '{0}' and EnterTime < '{1}' ",
                    StartDate, EndDate.AddMinutes(1));
                
                if (!string.IsNullOrEmpty(this.txtLoNo.Text.Trim()))
                    this.query += string.Format("  and LoNo like '%{0}%' ", CommonUtil.InputText(this.txtLoNo.Text.Trim()));
                // Appended on every rebuild, so the grid only ever lists rows with ChkState 1.
                this.query += " and ChkState=1 ";
                // The count is set first so the pager can size its pages, and the index is reset
                // so a new search never opens on a stale page number.
                this.page.RecordCount = service.GetLOMainCount(this.query);
                this.page.PageIndex = 1;
                dgvLOMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "入库单查询失败!", ex, true);
            }
        }
        
        #endregion

        #region dgv

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frm = new frmSetDgvCol(this.dgvLOMain);
                // Uses the same key as LoadMain, so the layout saved here is restored the next
                // time the form loads.
                frm.OuterDgvName = "UcLOMain_" + this.dgvLOMain.Name;
                DialogResult frmResult = frm.ShowDialog();
                if (frmResult == DialogResult.OK)
                {
                    //刷新自定义列.
                    frmSetDgvCol.RefreshCoulums(this.dgvLOMain, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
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

        private void dgvLOMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Sort holds a column and a direction. LoadMain sets {"LoNo", "desc"}, so the
                // order passed is "LoNo desc".
                List<JXC_Trd_LOMain> list = service.GetLOMainList(query, this.page.PageIndex, this.page.PageSize,
                    dgvLOMain.Sort[0] + " " + dgvLOMain.Sort[1]);
                this.dgvLOMain.DataSource = list;
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "绑定损溢单出错!", ex, true);
            }
        }

        private void dgvLOMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header arrives with RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            btnDetial_Click(null, null);
        }

        private void dgvLOMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // ChkState is matched by column name, while the other two columns are matched by
                // DataPropertyName; a null or false value shows the unchecked label.
                if (dgvLOMain.Columns["ChkState"] != null
                    && dgvLOMain.Columns["ChkState"].Index == e.ColumnIndex)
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
                else if (this.dgvLOMain.Columns[e.ColumnIndex].DataPropertyName == "IsBuildMCDFile")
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
                else if (this.dgvLOMain.Columns[e.ColumnIndex].DataPropertyName == "RptStatus"
                    || this.dgvLOMain.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // A null or empty status is left as it is. Any other value is converted to an
                    // int and mapped through Global.GetUpLoadState.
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
        #endregion

        private void frmLOStaticMainList_Load(object sender, EventArgs e)
        {
            LoadMain();
        }

        public void LoadMain()
        {
            try
            {
                StyleSet.SetDataGridView(dgvLOMain);
                // Restores the saved column set under the key that the column dialog writes.
                frmSetDgvCol.RefreshCoulums(this.dgvLOMain, "UcLOMain_" + this.dgvLOMain.Name, StyleSet.dgvWidth_Emb);

                DateTime filterDt = commonService.GetNow();
                this.query = string.Format(" EnterTime >= '{0}' and EnterTime < '{1}' ",
                    StartDate, EndDate.AddMinutes(1));

               
                this.query += " and ChkState=1 ";
               
                this.page.RecordCount = service.GetLOMainCount(this.query);
                this.page.PageIndex = 1;
                // Replaces the designer's {"LoNo", null}, so the first page is ordered by LoNo
                // descending.
                dgvLOMain.Sort = new string[] { "LoNo", "desc" };
                dgvLOMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "绑定损溢单出错!", ex, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the grid and the text box that the designer created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.dgvLOMain = new DataGridViewEx(this.components);
            this.btnSetColumn = new Button();
            this.page = new WinFormPager();
            this.labelBase1 = new Label();
            this.txtLoNo = new TextBoxEx(this.components);
            this.btnSearch_main = new Button();
            this.panelTop_main = new Panel();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((ISupportInitialize)(this.dgvLOMain)).BeginInit();
            this.panelTop_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvLOMain);
            this.panelData.Controls.Add(this.panelTop_main);
            this.panelData.Size = new Size(845, 392);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new Size(112, 14);
            this.lbTitle.Text = "损益单信息查询";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnSetColumn);
            this.panelBottom_Base.Controls.Add(this.page);
            this.panelBottom_Base.Location = new Point(0, 439);
            this.panelBottom_Base.Size = new Size(847, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.page, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSetColumn, 0);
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
            // dgvLOMain
            // 
            this.dgvLOMain.AllowUserToOrderColumns = true;
            this.dgvLOMain.AllowUserToResizeRows = false;
            this.dgvLOMain.BackgroundColor = SystemColors.Window;
            this.dgvLOMain.BorderStyle = BorderStyle.None;
            this.dgvLOMain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(247, 246, 239);
            headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgvLOMain.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvLOMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = Color.Wheat;
            cellStyle.SelectionForeColor = Color.DarkSlateBlue;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvLOMain.DefaultCellStyle = cellStyle;
            this.dgvLOMain.Dock = DockStyle.Fill;
            this.dgvLOMain.EnableHeadersVisualStyles = false;
            this.dgvLOMain.GridColor = SystemColors.GradientActiveCaption;
            this.dgvLOMain.Location = new Point(0, 32);
            this.dgvLOMain.MultiSelect = false;
            this.dgvLOMain.Name = "dgvLOMain";
            this.dgvLOMain.ReadOnly = true;
            this.dgvLOMain.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Window;
            rowHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvLOMain.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvLOMain.RowHeadersVisible = false;
            this.dgvLOMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvLOMain.RowTemplate.Height = 23;
            this.dgvLOMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvLOMain.Size = new Size(845, 360);
            this.dgvLOMain.Sort = new string[] { "LoNo", null };
            this.dgvLOMain.TabIndex = 2;
            this.dgvLOMain.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvLOMain_CellDoubleClick);
            this.dgvLOMain.BindingDataSourceChanged += new DataGridViewEx.EventHandler(this.dgvLOMain_BindingDataSourceChanged);
            this.dgvLOMain.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvLOMain_CellFormatting);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new Point(10, 9);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new Size(75, 23);
            this.btnSetColumn.TabIndex = 2;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new EventHandler(this.btnSetColumn_Click);
            // 
            // page
            // 
            this.page.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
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
            this.page.TextImageRalitions = WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            this.page.PageIndexChanged += new WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new Point(11, 9);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new Size(59, 12);
            this.labelBase1.TabIndex = 3;
            this.labelBase1.Text = "损溢单号:";
            // 
            // txtLoNo
            // 
            this.txtLoNo.Location = new Point(69, 5);
            this.txtLoNo.Name = "txtLoNo";
            this.txtLoNo.Size = new Size(178, 21);
            this.txtLoNo.TabIndex = 0;
            // 
            // btnSearch_main
            // 
            this.btnSearch_main.Location = new Point(700, 5);
            this.btnSearch_main.Name = "btnSearch_main";
            this.btnSearch_main.Size = new Size(75, 23);
            this.btnSearch_main.TabIndex = 2;
            this.btnSearch_main.Text = "查 询";
            this.btnSearch_main.UseVisualStyleBackColor = true;
            this.btnSearch_main.Click += new EventHandler(this.btnSearch_main_Click);
            // 
            // panelTop_main
            // 
            this.panelTop_main.BackColor = Color.Transparent;
            this.panelTop_main.Controls.Add(this.btnSearch_main);
            this.panelTop_main.Controls.Add(this.txtLoNo);
            this.panelTop_main.Controls.Add(this.labelBase1);
            this.panelTop_main.Dock = DockStyle.Top;
            this.panelTop_main.Location = new Point(0, 0);
            this.panelTop_main.Name = "panelTop_main";
            this.panelTop_main.Size = new Size(845, 32);
            this.panelTop_main.TabIndex = 1;
            // 
            // frmLOStaticMainList
            // 
            this.AcceptButton = this.btnSearch_main;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(847, 479);
            this.Name = "frmLOStaticMainList";
            this.ShowIcon = false;
            this.Text = "损益单信息";
            this.Load += new EventHandler(this.frmLOStaticMainList_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((ISupportInitialize)(this.dgvLOMain)).EndInit();
            this.panelTop_main.ResumeLayout(false);
            this.panelTop_main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
	}
}
