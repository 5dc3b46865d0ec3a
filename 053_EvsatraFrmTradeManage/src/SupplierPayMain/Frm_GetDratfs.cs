/*
 * Shows a picker for supplier payment records. The upper grid lists one page of main records,
 * fetched by JXC_Trd_SupplierPayService from the goods text, the date range, the chosen payer and
 * the pager position. Clicking a row loads that record's detail lines into the lower grid. Loading
 * the form styles both grids, fills the payer list, sets a seven-day window and runs the first
 * query through the search button. The OK button passes the focused row's SpmNo to the callback
 * given at construction and closes the form.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Frm.AppForm;

namespace Evsatra.Frm.TradeManage.SupplierPayMain {
    //供应商付款单 1
    public class Frm_GetDratfs : BaseFormNew {
        #region  ==参数==
        /// <summary>
        /// Callback that receives the chosen SpmNo; it is invoked once, just before the form
        /// closes.
        /// </summary>
        private readonly Action<string> CollectorAction;
        /// <summary>
        /// Layout keys under which RefreshCoulumsDevFormula looks up the column settings of the
        /// main view and the detail view.
        /// </summary>
        private string DgvName = "UcPayMain";
        private string DgvNamelist = "UcPaylist";
        JXC_Trd_SupplierPayService SupplierPayService = new JXC_Trd_SupplierPayService();
        /// <summary>
        /// Rows of the page now shown in the main grid; each BindData call replaces them.
        /// </summary>
        List<JXC_Trd_SupplierPayMain> ptypelist;
        /// <summary>
        /// Detail lines of the last clicked main row; the field is public, so they stay readable
        /// from outside the form.
        /// </summary>
        public List<JXC_Trd_SupplierPayList> _remotePayList;
        private IContainer components = null;
        private System.Windows.Forms.GroupBox gbMain;
        private System.Windows.Forms.Button btnAddPurchaseMain;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPurManName;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx date_createtine;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx date_endtine;
        private System.Windows.Forms.Label label3;
        private WatermakTextBox txt_ptype;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.ComboBox comboxpay;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private Evsatra.Base.UserCrl.BaseCrl.DevGridControlEx gridControlmain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewmain;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private Evsatra.Base.UserCrl.BaseCrl.DevGridControlEx devGridlist;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewlist;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx2;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx3;
        private System.Windows.Forms.Button btn_ok;
        /// <summary>
        /// Backing table of the payer combo box; its first row is a placeholder.
        /// </summary>
        DataTable paydt;//业务员
        #endregion

        #region 方法

        public Frm_GetDratfs(Action<string> collectorAction) {
            this.InitializeComponent();
            this.CollectorAction = collectorAction;
        }




        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData() {
            try {
                string date_str = date_createtine.Text.ToString();
                string date_en = date_endtine.Text.ToString();
                // The last argument is a fixed "0" passed to the service. SelectedValue is read
                // with ToString, so if the payer combo is not yet bound this throws, and the catch
                // below leaves the grid as it was.
                ptypelist = SupplierPayService.GetPayMainModelpage(txt_ptype.Text.ToString(), date_str, date_en, comboxpay.SelectedValue.ToString(), page.PageIndex, page.PageSize, "0");
                BindGridViewData(ptypelist);
                // Hides the main view's first column after each rebinding.
                gridViewmain.Columns[0].Visible = false;
            } catch (Exception ex) {

            }

        }

        /// <summary>
        /// 绑定列表数据
        /// </summary>
        /// <param name="list"></param>
        private void BindGridViewData(List<JXC_Trd_SupplierPayMain> list) {
            this.gridControlmain.DataSource = list;//绑定数据
            gridViewmain.RefreshData();
        }
        //加载
        private void Frm_GetDratfs_Load(object sender, EventArgs e) {
            StyleSet.SetDevGridControl(this.gridControlmain);
            StyleSet.SetDevGridControl(devGridlist);
            // Applies the stored column layouts before any data is bound, so both views start with
            // their saved columns.
            Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDevFormula(gridViewmain, DgvName, StyleSet.dgvWidth_Emb); //刷新界面
            Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDevFormula(gridViewlist, DgvNamelist, StyleSet.dgvWidth_Emb); //刷新界面
            List<JXC_Trd_SupplierPayMain> list = new List<JXC_Trd_SupplierPayMain>();
            this.gridControlmain.DataSource = list;
            List<JXC_Trd_SupplierPayList> listMain = new List<JXC_Trd_SupplierPayList>();
            devGridlist.DataSource = listMain;
            ////绑定主表
            InitGridViewData();
            //绑定入库人
            Getuser();
            // Places the start date seven days before the end picker's value; for example, an end
            // on the 15th gives a start on the 8th.
            date_createtine.Value = date_endtine.Value.AddDays(-7);
            // Runs the first query through the search button's Click handler. It must come after
            // Getuser, because BindData reads the payer combo's selected value.
            btnAddPurchaseMain.PerformClick();
        }

        /// <summary>
        /// 初始化列表数据
        /// </summary>
        private void InitGridViewData() {
            Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDevFormula(gridViewmain, DgvName, StyleSet.dgvWidth_Emb); //刷新界面
            ptypelist = new List<JXC_Trd_SupplierPayMain>();
            // Leaves the main grid with a null data source until the first query rebinds it.
            ptypelist = null;
            this.gridControlmain.DataSource = ptypelist;//绑定数据
        }

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        private void Getuser() {
            // The UNION puts a placeholder row with an empty id ahead of the users whose state is
            // 0, so the combo opens on that entry.
            paydt = DBHelper.GetDataTable(@"select '' id,'请选择' loginname UNION all select id,loginname from jxc_s_user where state=0");
            comboxpay.DataSource = paydt;
            comboxpay.DisplayMember = "LoginName";//显示类型的名称值
            comboxpay.ValueMember = "id";//这个必须是你从数据库返回的数据
        }
        #endregion

        /// <summary>
        /// 业务类型查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddPurchaseMain_Click(object sender, EventArgs e) {
            BindData();
        }
        /// <summary>
        /// 明细数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewmain_RowCellClick(object sender, RowCellClickEventArgs e) {
            try {
                // The focused row handle is used so that GetPtypelist reads the focused row even
                // after the view filters or reorders rows.
                int index_ = gridViewmain.FocusedRowHandle;
                var ctlModel = gridViewmain.GetFocusedRow() as JXC_Trd_SupplierPayMain;
                // Details load only when the focused row is a payment main record; a click with no
                // such row does nothing.
                if (ctlModel != null) {
                    GetPtypelist(index_);
                }
            } catch (Exception ex) {

            }

        }
        /// <summary>
        /// 获取才付款单列表数据
        /// </summary>
        /// <param name="index"></param>
        private void GetPtypelist(int index) {
            // Reads SpmNo from the given row handle; if the cell is null, ToString throws and the
            // caller's catch absorbs it.
            var spmNo = gridViewmain.GetRowCellValue(index, gridViewmain.Columns["SpmNo"]).ToString();
            // Keeps the fetched lines in the public field as well as binding them, so they stay
            // available after the click.
            _remotePayList = SupplierPayService.GetPayList(spmNo);
            devGridlist.DataSource = _remotePayList;
            gridViewlist.RefreshData();
        }
        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_PageIndexChanged(object sender, EventArgs e) {
            // Each page change reruns the whole query with the current filters and the new page
            // index.
            BindData();
        }

        /// <summary>
        /// Only the focused main row counts. A row with an empty SpmNo is ignored without a message
        /// and the form stays open; if no row is focused, a prompt is shown instead.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e) {
            var ctlModel = gridViewmain.GetFocusedRow() as JXC_Trd_SupplierPayMain;
            if (ctlModel != null) {
                string spmNo = ctlModel.SpmNo;
                if (!string.IsNullOrEmpty(spmNo)) {
                    // The callback runs before Close, so the caller receives the number while this
                    // form still exists.
                    CollectorAction.Invoke(spmNo);
                    this.Close();
                }
            } else {
                CommonUtil.ShowInformation("请选择一个草稿！");
            }
        }

        #region 自动代码
        /// <summary>
        /// Disposes the designer container only on an explicit Dispose call, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout: the filter group docks at the top, the pager and OK button at the
        /// bottom, the detail grid just above them, and the main grid fills the rest. It also wires
        /// the Load, search Click, RowCellClick and PageIndexChanged handlers and starts the pager
        /// at 15 rows per page.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.btnAddPurchaseMain = new System.Windows.Forms.Button();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.cbPurManName = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.date_createtine = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.date_endtine = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txt_ptype = new WatermakTextBox();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.comboxpay = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_ok = new System.Windows.Forms.Button();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.comboBoxEx1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.comboBoxEx2 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.comboBoxEx3 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.devGridlist = new Evsatra.Base.UserCrl.BaseCrl.DevGridControlEx();
            this.gridViewlist = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gridControlmain = new Evsatra.Base.UserCrl.BaseCrl.DevGridControlEx();
            this.gridViewmain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gbMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.page.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devGridlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlmain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewmain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.White;
            this.gbMain.Controls.Add(this.btnAddPurchaseMain);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.cbPurManName);
            this.gbMain.Controls.Add(this.date_createtine);
            this.gbMain.Controls.Add(this.label1);
            this.gbMain.Controls.Add(this.date_endtine);
            this.gbMain.Controls.Add(this.label3);
            this.gbMain.Controls.Add(this.txt_ptype);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Controls.Add(this.comboxpay);
            this.gbMain.Controls.Add(this.label6);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(4, 28);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(956, 75);
            this.gbMain.TabIndex = 174;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // btnAddPurchaseMain
            // 
            this.btnAddPurchaseMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPurchaseMain.Location = new System.Drawing.Point(479, 42);
            this.btnAddPurchaseMain.Name = "btnAddPurchaseMain";
            this.btnAddPurchaseMain.Size = new System.Drawing.Size(75, 23);
            this.btnAddPurchaseMain.TabIndex = 615;
            this.btnAddPurchaseMain.Text = "查  询";
            this.btnAddPurchaseMain.UseVisualStyleBackColor = true;
            this.btnAddPurchaseMain.Click += new System.EventHandler(this.btnAddPurchaseMain_Click);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(726, 16);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 613;
            this.labelBase4.Text = "单据类型:";
            // 
            // cbPurManName
            // 
            this.cbPurManName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbPurManName.Enabled = false;
            this.cbPurManName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPurManName.Location = new System.Drawing.Point(789, 12);
            this.cbPurManName.Name = "cbPurManName";
            this.cbPurManName.SelectedValueEX = null;
            this.cbPurManName.SelectedValueEX_Int = null;
            this.cbPurManName.SelectedValueEX_Str = "";
            this.cbPurManName.Size = new System.Drawing.Size(159, 20);
            this.cbPurManName.TabIndex = 612;
            this.cbPurManName.Text = "付款";
            // 
            // date_createtine
            // 
            this.date_createtine.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.date_createtine.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.date_createtine.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.date_createtine.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.date_createtine.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.date_createtine.CustomFormat = "yyyy-MM-dd";
            this.date_createtine.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.date_createtine.Location = new System.Drawing.Point(306, 11);
            this.date_createtine.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.date_createtine.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.date_createtine.Name = "date_createtine";
            this.date_createtine.Size = new System.Drawing.Size(157, 21);
            this.date_createtine.TabIndex = 608;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(244, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 610;
            this.label1.Text = "开始时间:";
            // 
            // date_endtine
            // 
            this.date_endtine.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.date_endtine.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.date_endtine.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.date_endtine.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.date_endtine.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.date_endtine.CustomFormat = "yyyy-MM-dd";
            this.date_endtine.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.date_endtine.Location = new System.Drawing.Point(549, 11);
            this.date_endtine.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.date_endtine.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.date_endtine.Name = "date_endtine";
            this.date_endtine.Size = new System.Drawing.Size(157, 21);
            this.date_endtine.TabIndex = 609;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(487, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 611;
            this.label3.Text = "结束时间:";
            // 
            // txt_ptype
            // 
            this.txt_ptype.Location = new System.Drawing.Point(69, 13);
            this.txt_ptype.Name = "txt_ptype";
            this.txt_ptype.Size = new System.Drawing.Size(164, 21);
            this.txt_ptype.TabIndex = 607;
            this.txt_ptype.WatermarkText = "编号/品名/条码/助记码";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(20, 18);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(35, 12);
            this.labelBase6.TabIndex = 606;
            this.labelBase6.Text = "商品:";
            // 
            // comboxpay
            // 
            this.comboxpay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboxpay.FormattingEnabled = true;
            this.comboxpay.Location = new System.Drawing.Point(69, 43);
            this.comboxpay.Name = "comboxpay";
            this.comboxpay.Size = new System.Drawing.Size(164, 20);
            this.comboxpay.TabIndex = 605;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 36;
            this.label6.Text = "付款人:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btn_ok);
            this.panel1.Controls.Add(this.page);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(4, 543);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(956, 38);
            this.panel1.TabIndex = 175;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(46, 8);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(67, 23);
            this.btn_ok.TabIndex = 49;
            this.btn_ok.Text = "确定";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // page
            // 
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.Controls.Add(this.cbPageSize);
            this.page.Controls.Add(this.comboBoxEx1);
            this.page.Controls.Add(this.comboBoxEx2);
            this.page.Controls.Add(this.comboBoxEx3);
            this.page.Dock = System.Windows.Forms.DockStyle.Right;
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(457, 0);
            this.page.Margin = new System.Windows.Forms.Padding(4);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(499, 38);
            this.page.TabIndex = 48;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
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
            // panel2
            // 
            this.panel2.Controls.Add(this.devGridlist);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(4, 443);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(956, 100);
            this.panel2.TabIndex = 176;
            // 
            // devGridlist
            // 
            this.devGridlist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridlist.Location = new System.Drawing.Point(0, 0);
            this.devGridlist.MainView = this.gridViewlist;
            this.devGridlist.Name = "devGridlist";
            this.devGridlist.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.devGridlist.Size = new System.Drawing.Size(956, 100);
            this.devGridlist.TabIndex = 184;
            this.devGridlist.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewlist});
            // 
            // gridViewlist
            // 
            this.gridViewlist.GridControl = this.devGridlist;
            this.gridViewlist.Name = "gridViewlist";
            this.gridViewlist.OptionsCustomization.AllowSort = false;
            this.gridViewlist.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewlist.OptionsView.ColumnAutoWidth = false;
            this.gridViewlist.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gridViewlist.OptionsView.ShowFooter = true;
            this.gridViewlist.OptionsView.ShowGroupPanel = false;
            this.gridViewlist.RowHeight = 26;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.gridControlmain);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(4, 103);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(956, 340);
            this.panel3.TabIndex = 177;
            // 
            // gridControlmain
            // 
            this.gridControlmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlmain.Location = new System.Drawing.Point(0, 0);
            this.gridControlmain.MainView = this.gridViewmain;
            this.gridControlmain.Name = "gridControlmain";
            this.gridControlmain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridControlmain.Size = new System.Drawing.Size(956, 340);
            this.gridControlmain.TabIndex = 183;
            this.gridControlmain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewmain});
            // 
            // gridViewmain
            // 
            this.gridViewmain.GridControl = this.gridControlmain;
            this.gridViewmain.Name = "gridViewmain";
            this.gridViewmain.OptionsCustomization.AllowSort = false;
            this.gridViewmain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewmain.OptionsView.ColumnAutoWidth = false;
            this.gridViewmain.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gridViewmain.OptionsView.ShowFooter = true;
            this.gridViewmain.OptionsView.ShowGroupPanel = false;
            this.gridViewmain.RowHeight = 26;
            this.gridViewmain.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewmain_RowCellClick);
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // Frm_GetDratfs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 612);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gbMain);
            this.Name = "Frm_GetDratfs";
            this.Text = "提取草稿";
            this.Load += new System.EventHandler(this.Frm_GetDratfs_Load);
            this.Controls.SetChildIndex(this.gbMain, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.page.ResumeLayout(false);
            this.page.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devGridlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlmain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewmain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);
        } 
        #endregion
    }
}
