/*
 * Shows a paged, sortable grid of gift-activity sale records, filtered by a date span and optional
 * activity, sale-number and member text. A search builds an SQL condition into the shared query
 * field, asks the service for the total count to size the pager, and then loads page 1. The
 * search, the grid's data-source event and the pager's page-change event all load through one
 * binding routine. The _firstEnter flag is raised while a search or the initial load sets the
 * pager and reloads directly, so page-change events skip a second fetch. A selected row's SaleNo
 * goes out through QueryRecordList, and QueryGiftRecordMainByGiftID lets a host fill the filters
 * and run a search.
 */
namespace Evsatra.Frm.BaseInfoForm.GiftSet
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using Evsatra.Base;
    using Evsatra.Base.DBUtility;
    using Evsatra.Base.UserCrl.BaseCrl;
    using Evsatra.Base.UserCrl.CommonCrl;
    using Evsatra.Base.Utility;
    using Evsatra.Busi.Entity;
    using Evsatra.Common.SysCommon;
    using Evsatra.Common.UserDataCrl.SetCol;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;


    public class UcGiftRecordMain : UserControl
    {
        /// <summary>
        /// Raised only while a search or the load handler sets pager state and then reloads
        /// directly; pagemain_PageIndexChanged checks it so one search never fetches the grid
        /// twice.
        /// </summary>
        private bool _firstEnter;
        private Jxc_S_GiftMainService bill = new Jxc_S_GiftMainService();
        private Evsatra.Base.DBUtility.CommonService commonService = new CommonService();
        private IContainer components = null;
        private ComboBoxEx comboBoxEx1;
        private ComboBoxEx comboBoxEx2;
        private ComboBoxEx comboBoxEx3;
        private ComboBoxEx cbPageSize;
        private Button btnBSelect;
        private Button btnBSetCol;
        private Button btnSellDetail;
        private DataGridViewEx dgvExGiftRecordMain;
        private Label label1;
        private Label label4;
        private Label labelBase3;
        private Label labelBase5;
        private Panel pnlB_Bottom;
        private Panel pnlB_Top;
        private WinFormPager pagemain;
        /// <summary>
        /// Condition shared by the count query and every page query, so paging keeps the filters of
        /// the last search until another search or Load rebuilds it.
        /// </summary>
        private string query = "";
        /// <summary>
        /// Assigned by the host control, which receives the sale number and both span dates when
        /// the detail button is pressed; if it is left null, that button does nothing.
        /// </summary>
        public Action<string, DateTime, DateTime> QueryRecordList;
        private TextBoxEx txtBSaleNo;
        private TextBoxEx txtEGiftMemberID;
        private TextBoxEx txtGiftIDName;
        private UCQueryDateSpan ucQDS;

        public UcGiftRecordMain()
        {
            this.InitializeComponent();
        }

        private void btnBSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // The start date is inclusive and the end date is exclusive, both compared against
                // SaleTime as date strings.
                this.query = string.Format(" gRecordMain.SaleTime >= '{0}' and  gRecordMain.SaleTime< '{1}' ", DataTypeConvert.datetime_to_datestring(this.ucQDS.dtBStart.Value), DataTypeConvert.datetime_to_datestring(this.ucQDS.dtBEnd.Value));
                if (!string.IsNullOrWhiteSpace(this.txtGiftIDName.Text.Trim()))
                {
                    // Single quotes are doubled so the text stays one literal, e.g. A'1 becomes
                    // 'A''1'; a row matches on an exact activity ID or on a name containing the
                    // text.
                    string giftIDName = this.txtGiftIDName.Text.Trim().Replace("'", "''");
                    this.query = this.query + " and (gMain.ID = '" + giftIDName + "' or gMain.GiftName like '%" + giftIDName + "%') ";
                }
                if (!string.IsNullOrWhiteSpace(this.txtBSaleNo.Text.Trim()))
                {
                    this.query = this.query + " and gRecordMain.SaleNo='" + this.txtBSaleNo.Text.Trim().Replace("'", "''") + "' ";
                }
                if (!string.IsNullOrWhiteSpace(this.txtEGiftMemberID.Text.Trim()))
                {
                    string giftMember = this.txtEGiftMemberID.Text.Trim().Replace("'", "''");
                    // The member text is matched as a substring of either the member ID or the
                    // member name.
                    this.query = this.query + " and (gRecordMain.GiftMemberID like '%" + giftMember + "%' or memb.Name like '%" + giftMember + "%') ";
                }
                // The count is set before the page index so the pager can size its pages.
                // _firstEnter stays true while PageIndex is reset, so a page-change event is
                // skipped and the explicit call below fetches page 1 once.
                this.pagemain.RecordCount = this.bill.GetGiftRecordMainCount(this.query);
                this._firstEnter = true;
                this.pagemain.PageIndex = 1;
                this.dgvExGiftRecordMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception exception)
            {
                ErrorHandler.LogError(base.GetType().ToString(), "查询满赠活动消费列表失败！", exception, true);
            }
            // This runs after the catch as well, so a failed search does not leave later page
            // changes blocked.
            this._firstEnter = false;
        }

        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol col;
                (col = new frmSetDgvCol(this.dgvExGiftRecordMain)).OuterDgvName = "UcGiftRecordMain_" + this.dgvExGiftRecordMain.Name;
                if (col.ShowDialog() == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(this.dgvExGiftRecordMain, col.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.LogError(base.GetType().ToString(), "列设置出错!", exception, true);
            }
        }

        private void btnSellDetail_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid there is no current row to read, so the detail request is
                // skipped.
                if (this.dgvExGiftRecordMain.Rows.Count > 0)
                {
                    // The delegate is copied to a local before the null check so the value that
                    // was tested is the one invoked.
                    Action<string, DateTime, DateTime> queryRecordList = this.QueryRecordList;
                    jxc_s_giftrecord_main_IO _io = this.dgvExGiftRecordMain.GetModelByRow<jxc_s_giftrecord_main_IO>(this.dgvExGiftRecordMain.CurrentRow);
                    if (queryRecordList != null)
                    {
                        queryRecordList(_io.SaleNo, this.ucQDS.dtBStart.Value, this.ucQDS.dtBEnd.Value);
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.LogError(base.GetType().ToString(), "查询满赠活动消费明细出错!", exception, true);
            }
        }

        private void dgvExGiftRecordMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // The sort text is Sort[0] and Sort[1] joined by a space, e.g. "SaleTime desc"
                // after Load. The page number and size come from the pager.
                List<jxc_s_giftrecord_main_IO> giftRecordMainList = this.bill.GetGiftRecordMainList(this.query, this.pagemain.PageIndex, this.pagemain.PageSize, this.dgvExGiftRecordMain.Sort[0] + " " + this.dgvExGiftRecordMain.Sort[1]);
                this.dgvExGiftRecordMain.DataSource = giftRecordMainList;
                // Pager buttons are refreshed after binding so their enabled state matches the new
                // page.
                this.pagemain.SetBtnState();
            }
            catch (Exception exception)
            {
                ErrorHandler.LogError(base.GetType().ToString(), "数据绑定出错!", exception, true);
            }
        }

        private void dgvExGiftRecordMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (this.dgvExGiftRecordMain.Rows.Count > 0)
                {
                    int num;
                    // Columns are matched by bound property name, not index, so formatting still
                    // works after the user reorders columns.
                    string dataPropertyName = this.dgvExGiftRecordMain.Columns[e.ColumnIndex].DataPropertyName;
                    if (dataPropertyName == "GiftState")
                    {
                        // A null value becomes "", which fails to parse, so the cell keeps its
                        // original value.
                        if (int.TryParse(e.Value == null ? "" : e.Value.ToString(), out num))
                        {
                            // Only codes 0, 1 and 2 get text labels; any other integer is written
                            // back as the number, e.g. 5 shows as 5.
                            switch (num)
                            {
                                case 0:
                                    e.Value = "禁用";
                                    return;

                                case 1:
                                    e.Value = "启用";
                                    return;

                                case 2:
                                    e.Value = "删除";
                                    return;
                            }
                            e.Value = num;
                        }
                        return;
                    }
                    if (dataPropertyName == "GiftType")
                    {
                        if (int.TryParse(e.Value == null ? "" : e.Value.ToString(), out num))
                        {
                            // Code 0 gets the first label and every other integer gets the second.
                            e.Value = (num == 0) ? "减免金额" : "赠送礼品";
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.LogError(base.GetType().ToString(), "列格式化出错!", exception, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The filter panel docks at the top, the pager and button panel at the bottom, and the
        /// read-only, single-row-selection grid fills the rest. This method also hooks up the
        /// click, page-change, data-source, formatting and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.pnlB_Top = new System.Windows.Forms.Panel();
            this.txtEGiftMemberID = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBSaleNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.txtGiftIDName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.ucQDS = new Evsatra.Base.UserCrl.CommonCrl.UCQueryDateSpan();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.btnBSelect = new System.Windows.Forms.Button();
            this.btnBSetCol = new System.Windows.Forms.Button();
            this.pagemain = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.comboBoxEx1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.comboBoxEx2 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.comboBoxEx3 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.pnlB_Bottom = new System.Windows.Forms.Panel();
            this.dgvExGiftRecordMain = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx();
            this.btnSellDetail = new System.Windows.Forms.Button();
            this.pnlB_Top.SuspendLayout();
            this.pagemain.SuspendLayout();
            this.pnlB_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGiftRecordMain)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Top.Controls.Add(this.txtEGiftMemberID);
            this.pnlB_Top.Controls.Add(this.label1);
            this.pnlB_Top.Controls.Add(this.txtBSaleNo);
            this.pnlB_Top.Controls.Add(this.txtGiftIDName);
            this.pnlB_Top.Controls.Add(this.label4);
            this.pnlB_Top.Controls.Add(this.ucQDS);
            this.pnlB_Top.Controls.Add(this.labelBase3);
            this.pnlB_Top.Controls.Add(this.labelBase5);
            this.pnlB_Top.Controls.Add(this.btnBSelect);
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(747, 64);
            this.pnlB_Top.TabIndex = 13;
            // 
            // txtEGiftMemberID
            // 
            this.txtEGiftMemberID.BackColor = System.Drawing.Color.White;
            this.txtEGiftMemberID.Location = new System.Drawing.Point(383, 34);
            this.txtEGiftMemberID.Name = "txtEGiftMemberID";
            this.txtEGiftMemberID.Size = new System.Drawing.Size(153, 21);
            this.txtEGiftMemberID.TabIndex = 36;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(294, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 35;
            this.label1.Text = "会员编号/名称";
            // 
            // txtBSaleNo
            // 
            this.txtBSaleNo.BackColor = System.Drawing.Color.White;
            this.txtBSaleNo.Location = new System.Drawing.Point(92, 35);
            this.txtBSaleNo.Name = "txtBSaleNo";
            this.txtBSaleNo.Size = new System.Drawing.Size(196, 21);
            this.txtBSaleNo.TabIndex = 34;
            // 
            // txtGiftIDName
            // 
            this.txtGiftIDName.BackColor = System.Drawing.Color.White;
            this.txtGiftIDName.Location = new System.Drawing.Point(383, 8);
            this.txtGiftIDName.Name = "txtGiftIDName";
            this.txtGiftIDName.Size = new System.Drawing.Size(153, 21);
            this.txtGiftIDName.TabIndex = 33;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 31;
            this.label4.Text = "消费单号";
            // 
            // ucQDS
            // 
            this.ucQDS.BackColor = System.Drawing.Color.Transparent;
            this.ucQDS.Location = new System.Drawing.Point(92, 6);
            this.ucQDS.Name = "ucQDS";
            this.ucQDS.Size = new System.Drawing.Size(199, 23);
            this.ucQDS.TabIndex = 24;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(294, 11);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(83, 12);
            this.labelBase3.TabIndex = 8;
            this.labelBase3.Text = "活动编号/名称";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(33, 11);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(53, 12);
            this.labelBase5.TabIndex = 15;
            this.labelBase5.Text = "消费日期";
            // 
            // btnBSelect
            // 
            this.btnBSelect.Location = new System.Drawing.Point(564, 6);
            this.btnBSelect.Name = "btnBSelect";
            this.btnBSelect.Size = new System.Drawing.Size(75, 23);
            this.btnBSelect.TabIndex = 8;
            this.btnBSelect.Text = "查  询";
            this.btnBSelect.UseVisualStyleBackColor = true;
            this.btnBSelect.Click += new System.EventHandler(this.btnBSelect_Click);
            // 
            // btnBSetCol
            // 
            this.btnBSetCol.Location = new System.Drawing.Point(11, 9);
            this.btnBSetCol.Name = "btnBSetCol";
            this.btnBSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnBSetCol.TabIndex = 5;
            this.btnBSetCol.Text = "设 置 列";
            this.btnBSetCol.UseVisualStyleBackColor = true;
            this.btnBSetCol.Click += new System.EventHandler(this.btnBSetCol_Click);
            // 
            // pagemain
            // 
            this.pagemain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pagemain.BackColor = System.Drawing.Color.Transparent;
            this.pagemain.BtnTextNext = "下页";
            this.pagemain.BtnTextPrevious = "上页";
            this.pagemain.Controls.Add(this.cbPageSize);
            this.pagemain.Controls.Add(this.comboBoxEx1);
            this.pagemain.Controls.Add(this.comboBoxEx2);
            this.pagemain.Controls.Add(this.comboBoxEx3);
            this.pagemain.IsMakeALL = true;
            this.pagemain.Location = new System.Drawing.Point(323, 5);
            this.pagemain.Name = "pagemain";
            this.pagemain.PageCount = 0;
            this.pagemain.PageSize = 15;
            this.pagemain.RecordCount = 0;
            this.pagemain.Size = new System.Drawing.Size(427, 31);
            this.pagemain.TabIndex = 6;
            this.pagemain.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pagemain_PageIndexChanged);
            // 
            // cbPageSize
            // 
            this.cbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPageSize.FormattingEnabled = true;
            this.cbPageSize.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.cbPageSize.Location = new System.Drawing.Point(107, 6);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new System.Drawing.Size(46, 20);
            this.cbPageSize.TabIndex = 29;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.comboBoxEx1.Location = new System.Drawing.Point(107, 6);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.SelectedValueEX = null;
            this.comboBoxEx1.SelectedValueEX_Int = null;
            this.comboBoxEx1.SelectedValueEX_Str = "";
            this.comboBoxEx1.Size = new System.Drawing.Size(46, 20);
            this.comboBoxEx1.TabIndex = 29;
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.comboBoxEx2.Location = new System.Drawing.Point(107, 6);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.SelectedValueEX = null;
            this.comboBoxEx2.SelectedValueEX_Int = null;
            this.comboBoxEx2.SelectedValueEX_Str = "";
            this.comboBoxEx2.Size = new System.Drawing.Size(46, 20);
            this.comboBoxEx2.TabIndex = 29;
            // 
            // comboBoxEx3
            // 
            this.comboBoxEx3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxEx3.FormattingEnabled = true;
            this.comboBoxEx3.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.comboBoxEx3.Location = new System.Drawing.Point(107, 6);
            this.comboBoxEx3.Name = "comboBoxEx3";
            this.comboBoxEx3.SelectedValueEX = null;
            this.comboBoxEx3.SelectedValueEX_Int = null;
            this.comboBoxEx3.SelectedValueEX_Str = "";
            this.comboBoxEx3.Size = new System.Drawing.Size(46, 20);
            this.comboBoxEx3.TabIndex = 29;
            // 
            // pnlB_Bottom
            // 
            this.pnlB_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Bottom.Controls.Add(this.btnSellDetail);
            this.pnlB_Bottom.Controls.Add(this.pagemain);
            this.pnlB_Bottom.Controls.Add(this.btnBSetCol);
            this.pnlB_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlB_Bottom.Location = new System.Drawing.Point(0, 504);
            this.pnlB_Bottom.Name = "pnlB_Bottom";
            this.pnlB_Bottom.Size = new System.Drawing.Size(747, 38);
            this.pnlB_Bottom.TabIndex = 15;
            // 
            // dgvExGiftRecordMain
            // 
            this.dgvExGiftRecordMain.AllowDrop = true;
            this.dgvExGiftRecordMain.AllowUserToOrderColumns = true;
            this.dgvExGiftRecordMain.AllowUserToResizeRows = false;
            this.dgvExGiftRecordMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExGiftRecordMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExGiftRecordMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            style.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            style.ForeColor = System.Drawing.SystemColors.WindowText;
            style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            style.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGiftRecordMain.ColumnHeadersDefaultCellStyle = style;
            this.dgvExGiftRecordMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = System.Drawing.SystemColors.Window;
            style2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            style2.ForeColor = System.Drawing.SystemColors.ControlText;
            style2.SelectionBackColor = System.Drawing.Color.Wheat;
            style2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            style2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExGiftRecordMain.DefaultCellStyle = style2;
            this.dgvExGiftRecordMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExGiftRecordMain.EnableHeadersVisualStyles = false;
            this.dgvExGiftRecordMain.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExGiftRecordMain.Location = new System.Drawing.Point(0, 64);
            this.dgvExGiftRecordMain.MultiSelect = false;
            this.dgvExGiftRecordMain.Name = "dgvExGiftRecordMain";
            this.dgvExGiftRecordMain.ReadOnly = true;
            this.dgvExGiftRecordMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            style3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = System.Drawing.SystemColors.Window;
            style3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            style3.ForeColor = System.Drawing.SystemColors.WindowText;
            style3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            style3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            style3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGiftRecordMain.RowHeadersDefaultCellStyle = style3;
            this.dgvExGiftRecordMain.RowHeadersVisible = false;
            this.dgvExGiftRecordMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExGiftRecordMain.RowTemplate.Height = 23;
            this.dgvExGiftRecordMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExGiftRecordMain.Size = new System.Drawing.Size(747, 440);
            this.dgvExGiftRecordMain.Sort = new string[] {
        "",
        ""};
            this.dgvExGiftRecordMain.TabIndex = 16;
            this.dgvExGiftRecordMain.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExGiftRecordMain_BindingDataSourceChanged);
            this.dgvExGiftRecordMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExGiftRecordMain_CellFormatting);
            // 
            // btnSellDetail
            // 
            this.btnSellDetail.Location = new System.Drawing.Point(92, 9);
            this.btnSellDetail.Name = "btnSellDetail";
            this.btnSellDetail.Size = new System.Drawing.Size(66, 23);
            this.btnSellDetail.TabIndex = 8;
            this.btnSellDetail.Text = "消费明细";
            this.btnSellDetail.UseVisualStyleBackColor = true;
            this.btnSellDetail.Click += new System.EventHandler(this.btnSellDetail_Click);
            // 
            // UcGiftRecordMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvExGiftRecordMain);
            this.Controls.Add(this.pnlB_Bottom);
            this.Controls.Add(this.pnlB_Top);
            this.Name = "UcGiftRecordMain";
            this.Size = new System.Drawing.Size(747, 542);
            this.Load += new System.EventHandler(this.UcGiftRecordMain_Load);
            this.pnlB_Top.ResumeLayout(false);
            this.pnlB_Top.PerformLayout();
            this.pagemain.ResumeLayout(false);
            this.pagemain.PerformLayout();
            this.pnlB_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGiftRecordMain)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// A page change by the user reloads with the current query; it is ignored while a search
        /// or load is already fetching.
        /// </summary>
        private void pagemain_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this._firstEnter)
                {
                    this.dgvExGiftRecordMain_BindingDataSourceChanged(null, null);
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.LogError(base.GetType().ToString(), "分页改变页出错!", exception, true);
            }
        }

        /// <summary>
        /// The end date is set before the start date, then the ID is placed in the activity box.
        /// The search therefore matches that exact ID or any name containing it.
        /// </summary>
        public void QueryGiftRecordMainByGiftID(string giftID, DateTime dtStartTime, DateTime dtEndTime)
        {
            try
            {
                this.ucQDS.dtBEnd.Value = dtEndTime;
                this.ucQDS.dtBStart.Value = dtStartTime;
                this.txtGiftIDName.Text = giftID;
                this.btnBSelect_Click(null, null);
            }
            catch (Exception exception)
            {
                ErrorHandler.LogError(base.GetType().ToString(), "查询满赠活动消费列表失败！", exception, true);
            }
        }

        private void UcGiftRecordMain_Load(object sender, EventArgs e)
        {
            try
            {
                // In the designer, service calls and database access are skipped.
                if (!base.DesignMode)
                {
                    StyleSet.SetDataGridView(this.dgvExGiftRecordMain);
                    frmSetDgvCol.RefreshCoulums(this.dgvExGiftRecordMain, "UcGiftRecordMain_dgvExGiftRecordMain", StyleSet.dgvWidth_Emb);
                    // The default span runs from the service's current time minus three months to
                    // plus one month.
                    DateTime now = this.commonService.GetNow();
                    this.ucQDS.dtBEnd.Value = now.AddMonths(1);
                    this.ucQDS.dtBStart.Value = now.AddMonths(-3);
                    this._firstEnter = false;
                    // This is the same date condition a search builds, without any text filters.
                    this.query = string.Format(" gRecordMain.SaleTime >= '{0}' and  gRecordMain.SaleTime< '{1}' ", DataTypeConvert.datetime_to_datestring(this.ucQDS.dtBStart.Value), DataTypeConvert.datetime_to_datestring(this.ucQDS.dtBEnd.Value));
                    this.pagemain.RecordCount = this.bill.GetGiftRecordMainCount(this.query);
                    // The sort is set before binding so the first page shows the newest sales
                    // first.
                    this.dgvExGiftRecordMain.Sort = new string[] { "SaleTime", "desc" };
                    this._firstEnter = true;
                    this.dgvExGiftRecordMain_BindingDataSourceChanged(null, null);
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.LogError(base.GetType().ToString(), "加载满赠活动消费列表失败！", exception, true);
            }
            // The flag is lowered even if loading failed, so later page changes still reload.
            this._firstEnter = false;
        }
    }
}
