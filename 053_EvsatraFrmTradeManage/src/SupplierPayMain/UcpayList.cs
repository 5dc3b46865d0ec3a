/*
 * A WinForms user control that lists supplier payment headers in a paged grid, filtered by a text
 * box, a date range and a payer combo, and shows the detail lines of a clicked header in a lower
 * grid. Clicking a header whose status is not "审核" toggles its check flag. Checked headers are
 * kept in checklist across page changes and re-marked by SpmNo each time BindData fetches a page.
 * Delete sends checklist to the service and rebinds. Modify fills the public checkPaymain and
 * checkPayList fields and then raises checkMyEventmain for the host. On load, Getuser must fill
 * the payer combo before the first query, because BindData reads its SelectedValue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using System.Linq;
using Evsatra.Busi.Entity;
using System.Drawing;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.SupplierPayMain
{
    /// <summary>
    /// The control owns both grids and the pager, and keeps the cross-page check state in its
    /// fields.
    /// </summary>
    public class UcpayList : UserControl
    {
        /// <summary>
        /// Layout key passed to RefreshCoulumsDevFormula to load the saved column settings of the
        /// main grid.
        /// </summary>
        string DgvName = "UcPayMain";
        /// <summary>
        /// Layout key for the detail grid's column settings.
        /// </summary>
        string DgvNamelist = "UcPaylist";

        /// <summary>
        /// Single service instance used for every count, page, detail, export and delete call.
        /// </summary>
        JXC_Trd_SupplierPayService SupplierPayService = new JXC_Trd_SupplierPayService();
        /// <summary>
        /// Header rows of the page currently shown, replaced on each BindData; a row click writes
        /// check flags into it.
        /// </summary>
        List<JXC_Trd_SupplierPayMain> ptypelist;
        /// <summary>
        /// Checked headers from any page; add and remove match by SpmNo, and an add first checks
        /// for an existing entry, so one SpmNo appears at most once.
        /// </summary>
        List<JXC_Trd_SupplierPayMain> checklist = new List<JXC_Trd_SupplierPayMain>();
        /// <summary>
        /// Detail lines of the last header whose row was clicked, bound to the lower grid.
        /// </summary>
        List<JXC_Trd_SupplierPayList> _remotePayList;

        /// <summary>
        /// Payer rows for comboxpay; the first row has an empty id.
        /// </summary>
        DataTable paydt;
        /// <summary>
        /// Filled by btn_ok_Click just before checkMyEventmain is raised, so a subscriber reads it
        /// inside its handler.
        /// </summary>
        public List<JXC_Trd_SupplierPayList> checkPayList;
        public JXC_Trd_SupplierPayMain checkPaymain;

        public UcpayList()
        {
            InitializeComponent();
        }
        #region 用于初始化数据
        /// <summary>
        /// 第一加载数据，通过时间和搜索框，绑定dataGridView
        /// </summary>
        public void BindData()
        {
            // Any exception, for example a null SelectedValue on the payer combo, is swallowed and
            // leaves the grid unchanged.
            try
            {
                string starttime = date_createtine.Text.ToString();
                string endtime = date_endtine.Text.ToString();
                // The count uses the same filters as the page query, so the pager's record count
                // matches the rows it pages through.
                page.RecordCount = SupplierPayService.GetPayMainModelbycount(txt_ptype.Text.ToString(), starttime, endtime,
                    comboxpay.SelectedValue.ToString(), "");
                this.ptypelist = SupplierPayService.GetPayMainModelpage(txt_ptype.Text.ToString(), starttime, endtime,
                comboxpay.SelectedValue.ToString(),page.PageIndex,page.PageSize, "");
                // Re-applies checks to the freshly fetched objects: if SpmNo "A" was checked on
                // page 1 and the user goes to page 2 and back, the new "A" object gets ischeck
                // true again.
                var checkgoodsku = checklist.Where(x => x.ischeck == true).ToList();
                if (checkgoodsku.Count > 0)
                {
                    for (int j = 0; j < checkgoodsku.Count; j++)
                    {
                        ptypelist.ForEach(c =>
                        {
                            if (c.SpmNo == checkgoodsku[j].SpmNo)
                            {
                                c.ischeck = true;
                            }
                        });
                    }
                }
                BindGridViewData(ptypelist);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 绑定面板数据
        /// </summary>
        /// <param name="list">数据</param>
        private void BindGridViewData(List<JXC_Trd_SupplierPayMain> list)
        {
            gridControlmain.DataSource = list;
            gridViewmain.RefreshData();
        }
        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        public void UcpayList_Load(object sender, EventArgs e)
        {
            // Styling and the saved column layouts are applied before any data is bound.
            Evsatra.Common.SysCommon.StyleSet.SetDevGridControl(gridControlmain);
            Evsatra.Common.SysCommon.StyleSet.SetDevGridControl(devGridlist);
            Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDevFormula(gridViewmain, DgvName, Evsatra.Common.SysCommon.StyleSet.dgvWidth_Emb);
            Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDevFormula(gridViewlist, DgvNamelist, Evsatra.Common.SysCommon.StyleSet.dgvWidth_Emb);
            // This local shadows the field; binding empty typed lists gives both grids a data
            // source before the first query runs.
            var ptypelist = new List<JXC_Trd_SupplierPayMain>();
            this.gridControlmain.DataSource = ptypelist;
            var paylist = new List<JXC_Trd_SupplierPayList>();
            this.devGridlist.DataSource = paylist;
            // Re-applies the main layout, clears the ptypelist field and binds the main grid to
            // null until the query fills it.
            InitGridViewData();

            // Must run before the PerformClick below, since BindData reads
            // comboxpay.SelectedValue.
            Getuser();

            // The default range is the seven days before the end picker's value: an end of the
            // 10th gives a start of the 3rd.
            date_createtine.Value = date_endtine.Value.AddDays(-7);

            // Runs the first query through the same handler as the Query button.
            btnAddPurchaseMain.PerformClick();
        }

        #endregion
        private void InitGridViewData()
        {
            Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDevFormula(gridViewmain, DgvName, Evsatra.Common.SysCommon.StyleSet.dgvWidth_Emb);
            ptypelist = null;
            this.gridControlmain.DataSource = this.ptypelist;
        }

        private void Getuser()
        {
            // The UNION puts a placeholder row with an empty id first, so the default selection
            // passes an empty payer filter to BindData.
            paydt = Evsatra.Base.DBUtility.DBHelper.GetDataTable("select '' id,'请选择' loginname UNION all select id,loginname from jxc_s_user where state=0", CommandType.Text, null);
            this.comboxpay.DataSource = paydt;
            this.comboxpay.DisplayMember = "LoginName";
            this.comboxpay.ValueMember = "id";
        }

        private void btnAddPurchaseMain_Click(object sender, EventArgs e)
        {
            BindData();
        }



        /// <summary>
        /// A click either toggles the row's check and loads its details, or, for a row in "审核"
        /// status, only loads its details.
        /// </summary>
        private void gridViewmain_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                int index = gridViewmain.FocusedRowHandle;
                JXC_Trd_SupplierPayMain SelectModel = (JXC_Trd_SupplierPayMain)gridViewmain.GetFocusedRow();
                if (SelectModel != null)
                {
                    if (SelectModel.ZT == "审核")
                    {
                        GetPtypelist(index);
                        return;
                    }
                    // The new value is written both to the grid cell and to every ptypelist entry
                    // with the same SpmNo, so the page data and the grid agree.
                    bool updateischeck = !SelectModel.ischeck;
                    gridViewmain.SetRowCellValue(index, gridViewmain.Columns["ischeck"], updateischeck);
                    ptypelist.ForEach(c =>
                    {
                        if (c.SpmNo == gridViewmain.GetRowCellValue(index, gridViewmain.Columns["SpmNo"]).ToString())
                        {
                            c.ischeck = updateischeck;
                        }
                    });
                    // checklist is kept in step with the toggle; removal goes by SpmNo, so it also
                    // finds an entry added from an earlier fetch of the same header.
                    if (updateischeck == true)
                    {
                        var i = checklist.Find(x => x.SpmNo == SelectModel.SpmNo);
                        if (i == null)
                        {
                            checklist.Add(SelectModel);
                        }
                    }
                    else
                    {
                        int i = checklist.FindIndex(x => x.SpmNo == SelectModel.SpmNo);
                        if (i >= 0)
                        {
                            checklist.RemoveAt(i);
                        }
                    }
                    GetPtypelist(index);
                }
            }
            catch (Exception)
            {
            }
        }

        private void GetPtypelist(int index)
        {
            // Details are fetched by the header's SpmNo read from the grid row, not from the bound
            // object.
            string objid = gridViewmain.GetRowCellValue(index, gridViewmain.Columns["SpmNo"]).ToString();
            _remotePayList = SupplierPayService.GetPayList(objid);
            devGridlist.DataSource = _remotePayList;
            gridViewlist.RefreshData();
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete acts on every entry in checklist, including headers checked on other
                // pages, and not on the focused row.
                if (checklist.Count > 0)
                {
                    if (CommonUtil.ShowQuestion("将删除" + checklist.Count.ToString() + "条" +  "商品" + "" +  ""  + "" + ",是否继续?"))
                    {
                        bool result = SupplierPayService.delPayMain(checklist);
                        if (result == true)
                        {
                            MessageBox.Show("删除成功!");
                            // The checklist is cleared before BindData so deleted headers are not
                            // re-marked; the detail grid is cleared because its header may no
                            // longer exist. When the service returns false, nothing is shown and
                            // the checks stay.
                            checklist.Clear();
                            BindData();
                            _remotePayList = null;
                            this.devGridlist.DataSource = this._remotePayList;
                            this.gridViewlist.RefreshData();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("请选择一条商品!");
                }
            }
            catch
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The suggested file name holds the two picker dates.
            string fileme = "收货明细从" + DataTypeConvert.datetime_to_datestring(date_createtine.Value) + "到" + DataTypeConvert.datetime_to_datestring(date_endtine.Value);
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the "*.xls" entry.
            dlg.FilterIndex = 2;
            dlg.RestoreDirectory = true;
            dlg.FileName = fileme;
            DialogResult resultd = dlg.ShowDialog();
            if (resultd == DialogResult.OK)
            {
                string FileName = dlg.FileName.ToString();
                try
                {
                    // The export queries the full date range with empty filters, not the grid's
                    // current page, and passes the picker values through DateTime.ToString rather
                    // than the formatted Text used by BindData; only the first table is written.
                    DataSet yndt = SupplierPayService.GetPayListDataSet("", date_createtine.Value.ToString(),
                        date_endtine.Value.ToString(), "");
                    Application.DoEvents();
                    Evsatra.Common.SysCommon.NPOIHelper.Exportbydev(yndt.Tables[0], fileme, dlg.FileName, gridViewmain);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "报表导出失败!", ex, true);
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_SupplierPayMain fModel = (JXC_Trd_SupplierPayMain)gridViewmain.GetFocusedRow();
                if (fModel == null)
                {
                    CommonUtil.ShowInformation("请选择要操作的行！");
                    return;
                }
                // The print form gets the picker range parsed from its text, the type "fk" and the
                // focused header's SpmNo.
                Evsatra.Common.UserDataCrl.FstRpt.frmQueryFstRpt frm = new Common.UserDataCrl.FstRpt.frmQueryFstRpt(DateTime.Parse(date_createtine.Text), DateTime.Parse(date_endtine.Text));
                frm.FileType = "fk";
                frm.IsTime = true;
                frm.FileCode = fModel.SpmNo;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("QX.Frm.TradeManage", "选择打印出错!", ex, true);
            }
        }
        /// <summary>
        /// Raised by btn_ok_Click with this control as sender, so the handler can read checkPaymain
        /// and checkPayList.
        /// </summary>
        public delegate void checkmainMyDelegate(object sender);
        public event checkmainMyDelegate checkMyEventmain;
        private void btn_ok_Click(object sender, EventArgs e)
        {
            try
            {
                checkPaymain = (JXC_Trd_SupplierPayMain)gridViewmain.GetFocusedRow();
                // Headers in "审核" status are not passed to the host; for other headers the detail
                // lines are reloaded from the service before the event fires.
                if (checkPaymain.ZT == "审核") { return; }
                checkPayList = SupplierPayService.GetPayList(checkPaymain.SpmNo);
                if (checkMyEventmain != null)
                {
                    checkMyEventmain(this);
                }
            }
            catch
            {
            }
        }




        private void gridViewmain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            int rowHandle = e.RowHandle;
            // Negative handles are not data rows and have no status to test.
            if (rowHandle < 0) return;
            DataRow row = gridViewmain.GetDataRow(rowHandle);
            if (row == null) return;
            // For "审核" rows the fore and back colors are both set to light yellow.
            if (gridViewmain.GetRowCellValue(rowHandle, "ZT").ToString() == "审核")
            {
                e.Appearance.ForeColor = Color.LightYellow;
                e.Appearance.BackColor = Color.LightYellow;
            }
        }
        /// <summary>
        /// 切换数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // The pager has already updated PageIndex, which BindData passes to the page query.
            BindData();
        }

        private void gridViewmain_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Paints each cell of a "审核" row light yellow, independently of RowStyle.
            if (gridViewmain.GetRowCellValue(e.RowHandle, "ZT").ToString() == "审核")
            {
                e.Appearance.BackColor = Color.LightYellow;
            }
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases designer-created components, such as the date pickers and combos built with
        /// this.components, before the base disposal.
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
        /// Builds the layout and wires the handlers: the Query, Export and Print buttons, Delete
        /// and Modify, the pager's PageIndexChanged, the main grid's click and drawing events, and
        /// Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.comboxpay = new System.Windows.Forms.ComboBox();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.txt_ptype = new WatermakTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.date_endtine = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.date_createtine = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.cbPurManName = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.btn_import = new System.Windows.Forms.Button();
            this.btnAddPurchaseMain = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.comboBoxEx1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.comboBoxEx2 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btn_del = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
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
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 36;
            this.label6.Text = "付款人:";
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
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(20, 18);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(35, 12);
            this.labelBase6.TabIndex = 606;
            this.labelBase6.Text = "商品:";
            // 
            // txt_ptype
            // 
            this.txt_ptype.Location = new System.Drawing.Point(69, 13);
            this.txt_ptype.Name = "txt_ptype";
            this.txt_ptype.Size = new System.Drawing.Size(164, 21);
            this.txt_ptype.TabIndex = 607;
            this.txt_ptype.WatermarkText = "编号/品名/条码/助记码";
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(244, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 610;
            this.label1.Text = "开始时间:";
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
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(726, 16);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 613;
            this.labelBase4.Text = "单据类型:";
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.button2);
            this.gbMain.Controls.Add(this.btn_import);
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
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(966, 75);
            this.gbMain.TabIndex = 173;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(689, 41);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 615;
            this.button2.Text = "打  印";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btn_import
            // 
            this.btn_import.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_import.Location = new System.Drawing.Point(590, 41);
            this.btn_import.Name = "btn_import";
            this.btn_import.Size = new System.Drawing.Size(75, 23);
            this.btn_import.TabIndex = 615;
            this.btn_import.Text = "导  出";
            this.btn_import.UseVisualStyleBackColor = true;
            this.btn_import.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnAddPurchaseMain
            // 
            this.btnAddPurchaseMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPurchaseMain.Location = new System.Drawing.Point(489, 41);
            this.btnAddPurchaseMain.Name = "btnAddPurchaseMain";
            this.btnAddPurchaseMain.Size = new System.Drawing.Size(75, 23);
            this.btnAddPurchaseMain.TabIndex = 615;
            this.btnAddPurchaseMain.Text = "查  询";
            this.btnAddPurchaseMain.UseVisualStyleBackColor = true;
            this.btnAddPurchaseMain.Click += new System.EventHandler(this.btnAddPurchaseMain_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.page);
            this.panel1.Controls.Add(this.btn_del);
            this.panel1.Controls.Add(this.btn_ok);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 573);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(966, 32);
            this.panel1.TabIndex = 174;
            // 
            // page
            // 
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.Controls.Add(this.cbPageSize);
            this.page.Controls.Add(this.comboBoxEx1);
            this.page.Controls.Add(this.comboBoxEx2);
            this.page.Dock = System.Windows.Forms.DockStyle.Right;
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(467, 0);
            this.page.Margin = new System.Windows.Forms.Padding(4);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(499, 32);
            this.page.TabIndex = 47;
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
            // btn_del
            // 
            this.btn_del.Location = new System.Drawing.Point(131, 6);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(67, 23);
            this.btn_del.TabIndex = 41;
            this.btn_del.Text = "删除";
            this.btn_del.UseVisualStyleBackColor = true;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(36, 6);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(67, 23);
            this.btn_ok.TabIndex = 41;
            this.btn_ok.Text = "修改";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.devGridlist);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 374);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(966, 199);
            this.panel2.TabIndex = 175;
            // 
            // devGridlist
            // 
            this.devGridlist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridlist.Location = new System.Drawing.Point(0, 0);
            this.devGridlist.MainView = this.gridViewlist;
            this.devGridlist.Name = "devGridlist";
            this.devGridlist.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.devGridlist.Size = new System.Drawing.Size(966, 199);
            this.devGridlist.TabIndex = 183;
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
            this.panel3.Location = new System.Drawing.Point(0, 75);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(966, 299);
            this.panel3.TabIndex = 176;
            // 
            // gridControlmain
            // 
            this.gridControlmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlmain.Location = new System.Drawing.Point(0, 0);
            this.gridControlmain.MainView = this.gridViewmain;
            this.gridControlmain.Name = "gridControlmain";
            this.gridControlmain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridControlmain.Size = new System.Drawing.Size(966, 299);
            this.gridControlmain.TabIndex = 182;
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
            this.gridViewmain.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewmain_CustomDrawCell);
            this.gridViewmain.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewmain_RowStyle);
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // UcpayList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gbMain);
            this.Name = "UcpayList";
            this.Size = new System.Drawing.Size(966, 605);
            this.Load += new System.EventHandler(this.UcpayList_Load);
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

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboxpay;
        private System.Windows.Forms.Label labelBase6;
        private WatermakTextBox txt_ptype;
        private System.Windows.Forms.Label label3;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx date_endtine;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx date_createtine;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPurManName;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.GroupBox gbMain;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private Evsatra.Base.UserCrl.BaseCrl.DevGridControlEx devGridlist;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewlist;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private Evsatra.Base.UserCrl.BaseCrl.DevGridControlEx gridControlmain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewmain;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private System.Windows.Forms.Button btnAddPurchaseMain;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btn_import;
        private System.Windows.Forms.Button btn_del;
        private System.Windows.Forms.Button btn_ok;
        /// <summary>
        /// BindData reads PageIndex and PageSize from this pager; its designer default PageSize is
        /// 15.
        /// </summary>
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx2;

        #endregion
    }
}
