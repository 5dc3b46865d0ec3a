/*
 * Shows a paged, sortable list of maintenance records and the actions that can be taken on them.
 * LoadMain must run first: it loads permissions, fills the style combo, sets a default date range,
 * builds the shared filter string `query` and binds the first page. Searching rebuilds `query` and
 * resets paging. The grid handlers then read the current row's JXC_Gsp_MTMain model and open a
 * detail, edit or print dialog with it. SetBtnState keeps the action buttons in line with the
 * permissions and the selected row's audit state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.GSPManage.MainTain.User
{
    public class UcMTMain : UserControl
    {
        /// <summary>
        /// Supplies both the record count for the pager and each page of rows; both are called with
        /// the same `query` filter.
        /// </summary>
        MainTainService mainBLL = new MainTainService();
        /// <summary>
        /// WHERE-style filter shared by LoadMain, btnSearch_Click and the binding method; an empty
        /// string means no filter.
        /// </summary>
        string query = "";
        FastReport.Report report1 = new FastReport.Report();

        public UcMTMain()
        {
            // Until LoadMain clears this flag, page changes do not reload the grid.
            firstEnter = true;
            InitializeComponent();
        }

        bool firstEnter;
        /// <summary>
        /// The order matters. Permissions must be loaded before SetBtnState reads them. RecordCount
        /// is set before PageIndex so the pager knows its page total. Sort is set before binding
        /// because the binding method reads Sort[0] and Sort[1].
        /// </summary>
        public void LoadMain()
        {
            try
            {

                StyleSet.SetDataGridView(dgvMTMainList);
                firstEnter = false;
                permissions = commonHandle.GetPermissionsByCode("0301");
                BindStyle();

                DateTime d = new CommonService().GetNow();
                // With "now" taken from CommonService, the default range runs from one month back
                // to one day ahead. For example, now = March 15 gives February 15 to March 16.
                timeSpan1.dtpEndDate.Value = d.AddDays(1);
                timeSpan1.dtpStartDate.Value = d.AddMonths(-1);
                query = string.Format(" MTDate between '{0}' and '{1}'  ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate));
                page_list.RecordCount = mainBLL.GetCount(query);
                page_list.PageIndex = 1;
                dgvMTMainList.Sort = new string[] { "MTNo", "desc" };

                dgvMTMainList_BindingDataSourceChanged(null, null);
                SetBtnState();
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("UcMTMain", "养护单初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// The first item is a placeholder; btnSearch_Click treats SelectedIndex 0 as "no style
        /// filter".
        /// </summary>
        private void BindStyle()
        {
            cbStyle.DataSource = GetStyleList();
            cbStyle.DisplayMember = "Text";
            cbStyle.ValueMember = "Value";
            cbStyle.SelectedValue = "请选择";
        }

        public List<ComboBoxItem> GetStyleList()
        {
            return new List<ComboBoxItem>()
            {
               new ComboBoxItem(){Text="请选择",Value= "请选择" },
               new ComboBoxItem(){Text="巡查",Value= "巡查" },
               new ComboBoxItem(){ Text="重点",Value="重点"},
               new ComboBoxItem(){ Text="效期",Value="效期"}
            };
        }

        private void dgvMTMainList_SelectionChanged(object sender, System.EventArgs e)
        {
            SetBtnState();
        }

        /// <summary>
        /// An empty grid disables every action. Otherwise, when a permission is missing, its button
        /// keeps whatever state it already had; the designer starts edit, audit and delete
        /// disabled. Edit and delete open only for rows whose AuditState is false. The audit
        /// button's caption flips on AuditState, so one button serves both audit and reverse audit.
        /// </summary>
        public void SetBtnState()
        {
            if (dgvMTMainList.Rows.Count == 0)
            {
                btnEdit.Enabled = false;
                btnDel.Enabled = false;
                btnAudit.Enabled = false;
                btnDetail.Enabled = false;
                btnAudit.Text = "审 核";
                return;
            }
            if (dgvMTMainList.CurrentRow != null)
            {
                JXC_Gsp_MTMain row = dgvMTMainList.GetModelByRow<JXC_Gsp_MTMain>(dgvMTMainList.CurrentRow);
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    btnEdit.Enabled = row.AuditState ? false : true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnDel.Enabled = row.AuditState ? false : true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnAudit.Enabled = true;
                }
                btnDetail.Enabled = true;
                if (row.AuditState == true)
                {
                    btnAudit.Text = "反审核";
                }
                else
                {
                    btnAudit.Text = "审 核";
                }
            }
        }

        /// <summary>
        /// Fired by the pager; it re-queries with the current `query`, page index and page size,
        /// which is 15 by default.
        /// </summary>
        private void page_list_PageIndexChanged(object sender, System.EventArgs e)
        {
            if (!firstEnter)
            {
                dgvMTMainList_BindingDataSourceChanged(null, null);
            }
        }

        private void dgvMTMainList_BindingDataSourceChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The sort argument joins column and direction, for example "MTNo desc" after
                // LoadMain. With the designer default {"MTNo",""} it would be "MTNo ".
                List<JXC_Gsp_MTMain> MTMainList = mainBLL.GetList(query, page_list.PageIndex, page_list.PageSize, dgvMTMainList.Sort[0] + " " + dgvMTMainList.Sort[1]);
                dgvMTMainList.DataSource = MTMainList;
                // Refreshes the pager's own buttons after every rebind.
                page_list.SetBtnState();
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("UcMTMain", "数据绑定失败", ex, true);
                return;
            }
        }

        /// <summary>
        /// Double-clicking a header cell gives RowIndex -1 and is ignored. A data row opens the
        /// detail dialog with Flag 0, the same mode as btnDetail_Click.
        /// </summary>
        private void dgvMTMainList_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            int rowindex = e.RowIndex;
            if (rowindex > -1)
            {
                if (dgvMTMainList.CurrentRow != null)
                {
                    JXC_Gsp_MTMain r = dgvMTMainList.GetModelByRow<JXC_Gsp_MTMain>(dgvMTMainList.CurrentRow);
                    frmDetail frm = new frmDetail();
                    frm.mainModel = r;
                    frm.Flag = 0;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Turns the stored MTStyle number into display text. 0 and 1 map to the first two labels,
        /// and any other value falls to the third. This is the same 0/1/2 coding btnSearch_Click
        /// writes into the filter.
        /// </summary>
        private void dgvMTMainList_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if (dgvMTMainList.Columns[e.ColumnIndex].Name == "MTStyle" && e.Value != null)
            {
                if (Convert.ToInt32(e.Value) == 0)
                {
                    e.Value = "巡查养护";
                }
                else if (Convert.ToInt32(e.Value) == 1)
                {
                    e.Value = "重点养护";
                }
                else
                {
                    e.Value = "效期养护";
                }
            }
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                query = "";
                // Each clause ends in "and" so clauses can be appended freely; the final "and" is
                // trimmed below.
                query = string.Format(" MTDate between '{0}' and '{1}' and ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate));
                query += string.Format(" {0} like '%{1}%'  and", "MTNo", CommonUtil.InputText(txtMTNo.Text.Trim()));

                // Combo index 1, 2 and 3 map to MTStyle 0, 1 and 2. Index 0, the placeholder, adds
                // no style clause.
                if (cbStyle.SelectedIndex > 0)
                {
                    if (cbStyle.SelectedIndex == 1)
                    {
                        query += string.Format(" {0} = {1}  and", "MTStyle", 0 );
                    }
                    else if (cbStyle.SelectedIndex == 2)
                    {
                        query += string.Format(" {0} = {1}  and", "MTStyle", 1);
                    }
                    else
                    {
                        query += string.Format(" {0} = {1}  and", "MTStyle", 2);
                    }
                }
                // The date clause always contains "and", so this branch always trims. It drops the
                // last four characters, the " and" of the final clause. For example, "...MTNo like
                // '%A1%'  and" becomes "...MTNo like '%A1%' ".
                query = query.IndexOf("and") > 0 ? query.Substring(0, query.Length - 4) : "";

                // The count is taken with the new filter and the page reset to 1 before binding.
                // Otherwise the pager could keep a page index past the new page total.
                page_list.RecordCount = mainBLL.GetCount(query);
                page_list.PageIndex = 1;

                dgvMTMainList_BindingDataSourceChanged(null, null);
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "查询失败!", ex, true);
                return;
            }
        }

        CommonHandle commonHandle = new CommonHandle();
        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

        /// <summary>
        /// Opens the detail dialog in mode 1. On OK, the same model object is written back into the
        /// current row and then read again for the caption.
        /// </summary>
        private void btnAudit_Click(object sender, System.EventArgs e)
        {
            if (dgvMTMainList.CurrentRow != null)
            {
                JXC_Gsp_MTMain mainModel = dgvMTMainList.GetModelByRow<JXC_Gsp_MTMain>(dgvMTMainList.CurrentRow);
                frmDetail frm = new frmDetail();
                frm.mainModel = mainModel;
                frm.Flag = 1;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // SelectionChanged is detached while UpdateRow rewrites the row, so
                    // SetBtnState does not run mid-update. It is reattached and then called once
                    // explicitly.
                    dgvMTMainList.SelectionChanged -= new EventHandler(dgvMTMainList_SelectionChanged);
                    dgvMTMainList.UpdateRow<JXC_Gsp_MTMain>(dgvMTMainList.CurrentRow.Index, mainModel);
                    dgvMTMainList.SelectionChanged += new EventHandler(dgvMTMainList_SelectionChanged);
                    SetBtnState();
                    if (mainModel.AuditState == true)
                    {
                        btnAudit.Text = "反审核";
                    }
                    else
                    {
                        btnAudit.Text = "审核";
                    }
                }
            }

        }

        /// <summary>
        /// Hands the selected model to frmMainTain.mainModel. It then switches the TabControl two
        /// levels up to its first tab, so this control must sit inside a tab page of a TabControl.
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            if (dgvMTMainList.CurrentRow != null)
            {

                JXC_Gsp_MTMain mainModel = dgvMTMainList.GetModelByRow<JXC_Gsp_MTMain>(dgvMTMainList.CurrentRow);
                frmMainTain.mainModel = mainModel;
                TabControl tabMain = this.Parent.Parent as TabControl;
                tabMain.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Opens the detail dialog in mode 2. Only on OK is the row removed, with the pager passed
        /// along, before the buttons are re-evaluated.
        /// </summary>
        private void btnDel_Click(object sender, System.EventArgs e)
        {
            if (dgvMTMainList.CurrentRow != null)
            {
                JXC_Gsp_MTMain mainModel = dgvMTMainList.GetModelByRow<JXC_Gsp_MTMain>(dgvMTMainList.CurrentRow);
                frmDetail frm = new frmDetail();
                frm.mainModel = mainModel;
                frm.Flag = 2;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    dgvMTMainList.DeleteRefresDataGridView(page_list, dgvMTMainList.CurrentRow.Index);
                    SetBtnState();
                }
            }
        }

        private void btnDetail_Click(object sender, System.EventArgs e)
        {
            if (dgvMTMainList.CurrentRow != null)
            {
                JXC_Gsp_MTMain mainModel = dgvMTMainList.GetModelByRow<JXC_Gsp_MTMain>(dgvMTMainList.CurrentRow);
                frmDetail frm = new frmDetail() { mainModel = mainModel, Flag = 0 };
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Prints the selected record. When no row is current the model is null and an information
        /// message is shown instead. The report dialog receives file type "yh" and the record's
        /// MTNo; its result is not used further.
        /// </summary>
        private void btnBase1_Click(object sender, System.EventArgs e)
        {
            try
            {
                JXC_Gsp_MTMain mainModel = dgvMTMainList.GetModelByRow<JXC_Gsp_MTMain>(dgvMTMainList.CurrentRow);
                if (mainModel != null)
                {
                    Evsatra.Common.UserDataCrl.FstRpt.frmQueryFstRpt frm = new Evsatra.Common.UserDataCrl.FstRpt.frmQueryFstRpt();
                    frm.FileType = "yh";
                    frm.FileCode = dgvMTMainList.GetModelByRow<JXC_Gsp_MTMain>(dgvMTMainList.CurrentRow).MTNo;
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                    }
                }
                else
                {
                    CommonUtil.ShowInformation("请选择要操作的行！");
                }
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GspManage", "选择打印出错!", ex, true);
                return;
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer container's components only when disposing explicitly, then defers
        /// to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a filter bar on top, the grid filling the middle and the pager and
        /// action buttons at the bottom. It also wires the grid, pager and button events that the
        /// handlers above rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnBase1 = new System.Windows.Forms.Button();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cbStyle = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtMTNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.panelBottom_main = new System.Windows.Forms.Panel();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAudit = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.dgvMTMainList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.MTNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MTDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MakerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MTUseful = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MTStyle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AuditorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AuditTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTop.SuspendLayout();
            this.panelBottom_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMTMainList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnBase1);
            this.panelTop.Controls.Add(this.timeSpan1);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Controls.Add(this.cbStyle);
            this.panelTop.Controls.Add(this.txtMTNo);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Controls.Add(this.labelBase5);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(790, 39);
            this.panelTop.TabIndex = 1;
            // 
            // btnBase1
            // 
            this.btnBase1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBase1.Location = new System.Drawing.Point(712, 6);
            this.btnBase1.Name = "btnBase1";
            this.btnBase1.Size = new System.Drawing.Size(75, 23);
            this.btnBase1.TabIndex = 5;
            this.btnBase1.Text = "打  印";
            this.btnBase1.UseVisualStyleBackColor = true;
            this.btnBase1.Click += new System.EventHandler(this.btnBase1_Click);
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 11, 23, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(332, 2);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 30);
            this.timeSpan1.StartDate = new System.DateTime(2012, 11, 23, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(631, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cbStyle
            // 
            this.cbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStyle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbStyle.FormattingEnabled = true;
            this.cbStyle.Location = new System.Drawing.Point(228, 7);
            this.cbStyle.Name = "cbStyle";
            this.cbStyle.SelectedValueEX = null;
            this.cbStyle.SelectedValueEX_Int = null;
            this.cbStyle.SelectedValueEX_Str = "";
            this.cbStyle.Size = new System.Drawing.Size(100, 20);
            this.cbStyle.TabIndex = 2;
            // 
            // txtMTNo
            // 
            this.txtMTNo.Location = new System.Drawing.Point(64, 7);
            this.txtMTNo.Name = "txtMTNo";
            this.txtMTNo.Size = new System.Drawing.Size(100, 21);
            this.txtMTNo.TabIndex = 1;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(4, 11);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(65, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "养护单号：";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(166, 11);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(65, 12);
            this.labelBase5.TabIndex = 16;
            this.labelBase5.Text = "养护方式：";
            // 
            // panelBottom_main
            // 
            this.panelBottom_main.Controls.Add(this.page_list);
            this.panelBottom_main.Controls.Add(this.btnEdit);
            this.panelBottom_main.Controls.Add(this.btnAudit);
            this.panelBottom_main.Controls.Add(this.btnDetail);
            this.panelBottom_main.Controls.Add(this.btnDel);
            this.panelBottom_main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom_main.Location = new System.Drawing.Point(0, 568);
            this.panelBottom_main.Name = "panelBottom_main";
            this.panelBottom_main.Size = new System.Drawing.Size(790, 32);
            this.panelBottom_main.TabIndex = 34;
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.Location = new System.Drawing.Point(385, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(405, 32);
            this.page_list.TabIndex = 15;
            this.page_list.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(90, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 22);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "修  改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Enabled = false;
            this.btnAudit.Location = new System.Drawing.Point(9, 6);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 22);
            this.btnAudit.TabIndex = 1;
            this.btnAudit.Text = "审 核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Location = new System.Drawing.Point(252, 6);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(75, 22);
            this.btnDetail.TabIndex = 4;
            this.btnDetail.Text = "详细信息";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(171, 6);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 22);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "删  除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // dgvMTMainList
            // 
            this.dgvMTMainList.AllowDrop = true;
            this.dgvMTMainList.AllowUserToAddRows = false;
            this.dgvMTMainList.AllowUserToDeleteRows = false;
            this.dgvMTMainList.AllowUserToOrderColumns = true;
            this.dgvMTMainList.AllowUserToResizeRows = false;
            this.dgvMTMainList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMTMainList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMTMainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMTMainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMTMainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMTMainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MTNo,
            this.MTDate,
            this.MakerName,
            this.MTUseful,
            this.MTStyle,
            this.AuditorName,
            this.AuditTime,
            this.Remark});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMTMainList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMTMainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMTMainList.EnableHeadersVisualStyles = false;
            this.dgvMTMainList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvMTMainList.Location = new System.Drawing.Point(0, 39);
            this.dgvMTMainList.MultiSelect = false;
            this.dgvMTMainList.Name = "dgvMTMainList";
            this.dgvMTMainList.ReadOnly = true;
            this.dgvMTMainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMTMainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMTMainList.RowHeadersVisible = false;
            this.dgvMTMainList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvMTMainList.RowTemplate.Height = 23;
            this.dgvMTMainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMTMainList.Size = new System.Drawing.Size(790, 529);
            this.dgvMTMainList.Sort = new string[] {
        "MTNo",
        ""};
            this.dgvMTMainList.TabIndex = 35;
            this.dgvMTMainList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMTMainList_CellDoubleClick);
            this.dgvMTMainList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvMTMainList_BindingDataSourceChanged);
            this.dgvMTMainList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvMTMainList_CellFormatting);
            this.dgvMTMainList.SelectionChanged += new System.EventHandler(this.dgvMTMainList_SelectionChanged);
            // 
            // MTNo
            // 
            this.MTNo.DataPropertyName = "MTNo";
            this.MTNo.HeaderText = "养护单号";
            this.MTNo.Name = "MTNo";
            this.MTNo.ReadOnly = true;
            this.MTNo.Width = 150;
            // 
            // MTDate
            // 
            this.MTDate.DataPropertyName = "MTDate";
            this.MTDate.HeaderText = "养护日期";
            this.MTDate.Name = "MTDate";
            this.MTDate.ReadOnly = true;
            // 
            // MakerName
            // 
            this.MakerName.DataPropertyName = "MakerName";
            this.MakerName.HeaderText = "养护人";
            this.MakerName.Name = "MakerName";
            this.MakerName.ReadOnly = true;
            // 
            // MTUseful
            // 
            this.MTUseful.DataPropertyName = "MTUseful";
            this.MTUseful.HeaderText = "效期方式养护间隔月";
            this.MTUseful.Name = "MTUseful";
            this.MTUseful.ReadOnly = true;
            // 
            // MTStyle
            // 
            this.MTStyle.DataPropertyName = "MTStyle";
            this.MTStyle.HeaderText = "养护方式";
            this.MTStyle.Name = "MTStyle";
            this.MTStyle.ReadOnly = true;
            // 
            // AuditorName
            // 
            this.AuditorName.DataPropertyName = "AuditorName";
            this.AuditorName.HeaderText = "审核人";
            this.AuditorName.Name = "AuditorName";
            this.AuditorName.ReadOnly = true;
            // 
            // AuditTime
            // 
            this.AuditTime.DataPropertyName = "AuditTime";
            this.AuditTime.HeaderText = "审核日期";
            this.AuditTime.Name = "AuditTime";
            this.AuditTime.ReadOnly = true;
            this.AuditTime.Width = 150;
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            this.Remark.HeaderText = "备注";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            // 
            // UcMTMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvMTMainList);
            this.Controls.Add(this.panelBottom_main);
            this.Controls.Add(this.panelTop);
            this.Name = "UcMTMain";
            this.Size = new System.Drawing.Size(790, 600);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMTMainList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelTop;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbStyle;
        private System.Windows.Forms.Label labelBase5;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMTNo;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Panel panelBottom_main;
        /// <summary>
        /// The four action buttons are public, unlike the other controls, so code outside this
        /// control can reach them.
        /// </summary>
        public System.Windows.Forms.Button btnEdit;
        public System.Windows.Forms.Button btnAudit;
        public System.Windows.Forms.Button btnDetail;
        public System.Windows.Forms.Button btnDel;
        /// <summary>
        /// DataGridViewEx holds the Sort pair and raises BindingDataSourceChanged, and both are
        /// used by the binding logic.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvMTMainList;
        private System.Windows.Forms.Button btnSearch;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        /// <summary>
        /// The pager raises PageIndexChanged; RecordCount and PageSize feed each page query.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private System.Windows.Forms.Button btnBase1;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn MakerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTUseful;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTStyle;
        private System.Windows.Forms.DataGridViewTextBoxColumn AuditorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AuditTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
    }
}
