/*
 * Shows a paged product-sales statistic over a date range, read from a per-machine temporary table
 * that the server fills when the control loads. Filter controls build a condition string with
 * placeholder prefixes; the query button rewrites it to the temp table's columns, stores it in
 * Query, sets the pager's record count and binds the first page. Page changes rebind through the
 * same Query, so the query button must run before any paging. Clicking a row fills a side panel
 * with stock against recent sales and the latest purchase rows for that good, and the grid can be
 * exported to Excel.
 */
namespace Evsatra.Frm.StatisticQuery.SynthesizeStatistic
{
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Evsatra.Base.DBUtility;
    using Evsatra.Base.UserCrl.BaseCrl;
    using Evsatra.Base.Utility;
    using Evsatra.Common.SysCommon;
    using Evsatra.Common.UserDataCrl.QueryGood;
    using Evsatra.Common.UserDataCrl.SetCol;

    /// <summary>
    /// Knows nothing of its host beyond the public Init_ProductSaleDel; all data access runs
    /// through server, BllCmbItem or DBHelper.
    /// </summary>
    public class UcProductSale : UserControl
    {
        private GoodSelectControl goodSelectControl1;
        private Label lblStart;
        private DateTimePicker dtpStart;
        private DateTimePicker dtpEnd;
        private Label lblEnd;
        private Button btnSelect;
        private Button btnExport;
        private Button btnPrint;
        private WinFormPager page;
        private ComboBoxEx cbPageSize;
        private Button btnSetColumn;
        private Label label1;
        private TextBox txtRegMarks;
        private ComboBoxEx cmbBSubType;
        private ComboBoxEx cmbBMiType;
        private ComboBoxEx cmbBBType;
        private Label labelBase3;
        private Label labelBase2;
        private Label labelBase1;
        private ComboBoxEx cmbGoodType;
        private Label lblGoodType;
        private Panel panelCenter;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private GridView gridView1;
        private SynthesizeStatisticServer server = new SynthesizeStatisticServer();
        private ComboBoxItemService BllCmbItem = new ComboBoxItemService();
        /// <summary>
        /// Stays true until LoadInitial finishes, so page_PageIndexChanged skips binding while the
        /// first query is set up; it is cleared even when loading fails.
        /// </summary>
        private bool firstEnter = true;
        private IContainer components = null;
        private CheckBox chbIsShow;
        private GroupBox groupBox1;
        private DataGridView dgGongyingshang;
        private Label label4;
        private DataGridView dgKXB;
        private Button btnDayNumQuy;
        private Label label3;
        private TextBox txtDayNum;
        private DataGridViewTextBoxColumn GoodArrTime;
        private DataGridViewTextBoxColumn SupplierName;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn QuantityNum;
        private DataGridViewTextBoxColumn StkQty;
        private DataGridViewTextBoxColumn Quantity;
        private DataGridViewTextBoxColumn kxb;
        private Label label2;
        private ComboBoxEx cmbBGoodState;

        public UcProductSale()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Joins conditions with " and ", always starting with the date range, so the result is
        /// never empty. "datetime." and "goods." are placeholders that btnSelect_Click rewrites.
        /// Category filters nest: big, middle and small category apply only when every level above
        /// is also chosen, and they compare the combo Text, not its Value.
        /// </summary>
        private string QueryAnd
        {
            get
            {
                List<string> list = new List<string>();
                list.Add(string.Format("datetime.CreateTime between '{0}' and '{1}'", this.StartTime, this.EndTime));
                if (!string.IsNullOrWhiteSpace(this.goodSelectControl1.txtGoodCode.Text))
                {
                    list.Add("goods.GoodCode='" + EscapeSqlValue(this.goodSelectControl1.txtGoodCode.Text) + "'");
                }

                if (!string.IsNullOrWhiteSpace(this.txtRegMarks.Text))
                {
                    list.Add("goods.RegMarks like '%" + EscapeSqlValue(this.txtRegMarks.Text) + "%'");
                }

                if (this.cmbGoodType.SelectedIndex >= 0)
                {
                    // Keys are two-digit strings, so "01" becomes the number 1 and the condition
                    // reads goods.GoodType = '1'.
                    list.Add(string.Format("goods.GoodType = '{0}'", Convert.ToInt32(this.cmbGoodType.SelectedValue)));
                    // Index 0 of each category list is skipped, so choosing it means no filter at
                    // that level; goods type uses >= 0 because its list has no such entry.
                    if (this.cmbBBType.SelectedIndex > 0)
                    {
                        list.Add("goods.BType = '" + EscapeSqlValue(this.cmbBBType.Text) + "'");
                        if (this.cmbBMiType.SelectedIndex > 0)
                        {
                            list.Add("goods.MiType = '" + EscapeSqlValue(this.cmbBMiType.Text) + "'");
                            if (this.cmbBSubType.SelectedIndex > 0)
                            {
                                list.Add("goods.SubType = '" + EscapeSqlValue(this.cmbBSubType.Text) + "'");
                            }
                        }
                    }
                }

                //商品状态
                if (cmbBGoodState.SelectedIndex > 0)
                {
                    list.Add(string.Format("goods.State={0}", cmbBGoodState.SelectedValueEX_Int.Value));
                }

                return string.Join(" and ", list);
            }
        }

        private string Query { get; set; }

        /// <summary>
        /// Formatting to a date string and parsing it back drops the time of day, giving midnight
        /// of the picked start day.
        /// </summary>
        private DateTime StartTime
        {
            get
            {
                return DateTime.Parse(this.dtpStart.Value.ToString("yyyy-MM-dd"));
            }
        }

        /// <summary>
        /// Midnight of the day after the picked end day, minus one millisecond: a picked day 10
        /// gives day 10 at 23:59:59.999, so the inclusive between covers the whole end day.
        /// </summary>
        private DateTime EndTime
        {
            get
            {
                var d = this.dtpEnd.Value;
                d = DateTime.Parse(d.ToString("yyyy-MM-dd"));
                d = d.AddDays(1);
                return d.AddMilliseconds(-1);
            }
        }

        /// <summary>
        /// Appends the machine value with colons removed, so each computer gets its own table; if
        /// ComputMac is null the name is just "tmp_productSale".
        /// </summary>
        private string _tmpTableName
        {
            get
            {
                return "tmp_productSale" + Global.Instance.ComputMac?.Replace(":", "");
            }
        }

        /// <summary>
        /// Public so the host can ask the server to handle this machine's temp table; nothing in
        /// this control calls it.
        /// </summary>
        public void Init_ProductSaleDel()
        {
            server.Init_ProductSaleData_Del(this._tmpTableName);
        }       

        private void UcProductSale_Load(object sender, EventArgs e)
        {
            // Keeps the designer from touching the database.
            if (this.DesignMode)
                return;
            // Only the designer columns, matched by DataPropertyName, are shown from the query
            // results.
            dgGongyingshang.AutoGenerateColumns = false;
            dgKXB.AutoGenerateColumns = false;
            LoadInitial();
        }

        private void LoadInitial()
        {
            try
            {
                // The start moves back one month before StartTime is read, so the default range is
                // the month up to the end picker's date.
                dtpStart.Value = dtpStart.Value.AddMonths(-1);
                var StartTime = this.StartTime;
                var EndTime = this.EndTime;
                var strArykeyids = new string[] { "TrdTime", "goodcode" };
                // The temp table is filled once here, for this initial range only; later queries
                // still pass their own start and end.
                server.Init_ProductSaleData(this._tmpTableName, StartTime, EndTime, strArykeyids);

                // Restores the saved column layout under the same key that btnSetColumn_Click
                // saves to.
                frmSetDgvCol.RefreshCoulumsDev(gridView1, "UcProductSale_dgvData", StyleSet.dgvWidth_Emb);


                List<object> objs = new List<object>();
                objs.Add(new { Key = "00", Value = "药品" });
                objs.Add(new { Key = "01", Value = "器械" });
                objs.Add(new { Key = "02", Value = "化妆品" });
                objs.Add(new { Key = "03", Value = "保健品" });
                objs.Add(new { Key = "04", Value = "食品" });
                objs.Add(new { Key = "05", Value = "中药饮片" });
                objs.Add(new { Key = "09", Value = "其它" });
                this.cmbGoodType.DataSource = objs;
                this.cmbGoodType.DisplayMember = "Value";
                this.cmbGoodType.ValueMember = "Key";
                // No goods type is chosen at first, so QueryAnd adds no type or category filter.
                this.cmbGoodType.SelectedIndex = -1;


                cmbBGoodState.DataSource = BllCmbItem.GetGoodState(1);
                cmbBGoodState.DisplayMember = "Text";
                cmbBGoodState.ValueMember = "Value";
                cmbBGoodState.SelectedIndex = 0;
                // Runs the first query while firstEnter is still true, so a page reset inside it
                // does not bind twice.
                this.btnSelect.PerformClick();
            }
            catch (Exception ex)
            {
                MessageBox.Show(MethodBase.GetCurrentMethod().Name + "失败:" + ex.Message, "提示");
            }
            this.firstEnter = false;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Turns "datetime.CreateTime" into "<table>.TrdTime" and "goods.X" into
                // "<table>.X"; the replacements apply to the whole string.
                this.Query = QueryAnd.Replace("datetime.", _tmpTableName + ".").Replace("CreateTime", "TrdTime").Replace("goods.", _tmpTableName + ".");
                // The count is set before the page index so the pager knows how many pages exist
                // before page 1 is bound.
                this.page.RecordCount = this.server.GetCountOfProductSale_new(_tmpTableName, this.Query, this.StartTime, this.EndTime);
                this.page.PageIndex = 1;
                this.BindDataSource();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
        }

        /// <summary>
        /// Uses the clicked row's goodcode twice: stock, units sold within the last txtDayNum days
        /// and their ratio kxb (stock 120 and 40 sold give 3), then the 15 newest purchase rows by
        /// arrival time.
        /// </summary>
        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            var goodcode = EscapeSqlValue(Convert.ToString(this.gridView1.GetRowCellValue(e.RowHandle, "goodcode")));

            string dayNum = EscapeSqlValue(this.txtDayNum.Text);
            string sql = @"select StkQty,Quantity,StkQty/Quantity as kxb from 
                       (select jxc_good_baseinfo.StkQty,sum(Quantity) as Quantity from jxc_good_baseinfo ,jxc_trd_salelist where jxc_good_baseinfo.goodcode = jxc_trd_salelist.GoodCode and DATEDIFF(NOW(), jxc_trd_salelist.TrdTime)<=  '"
                      + dayNum + "' and jxc_good_baseinfo.GoodCode = '" + goodcode + "') as a";

            this.dgKXB.DataSource = DBHelper.GetDataTable(sql, CommandType.Text, null);


            string ssql = @"select GoodArrTime,SupplierName,Quantity as QuantityNum,Price from JXC_Trd_BuyList where GoodCode='" + goodcode + "' order by GoodArrTime desc   limit 0,15";

            this.dgGongyingshang.DataSource = DBHelper.GetDataTable(ssql, CommandType.Text, null);

        }
        /// <summary>
        /// Fetches only the current page; it depends on Query having been set by btnSelect_Click.
        /// </summary>
        private void BindDataSource()
        {
            this.gridControlData.DataSource = this.server.GetDataOfProductSale_new(_tmpTableName, this.Query, this.page.PageIndex, this.page.PageSize, this.StartTime, this.EndTime);
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            string exportFileName = "药品销售分析" + DataTypeConvert.datetime_to_datestring(this.StartTime) + "到" + DataTypeConvert.datetime_to_datestring(this.EndTime);
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so .xls is preselected.
            saveDialog.FilterIndex = 2;
            saveDialog.RestoreDirectory = true;
            saveDialog.FileName = exportFileName;
            DialogResult dialogResult = saveDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                string fileName = saveDialog.FileName.ToString();
                try
                {                    
                    // Only a .xlsx name gets the xlsx format; every other extension, .et included,
                    // is written as xls.
                    if (fileName.EndsWith(".xlsx", System.StringComparison.OrdinalIgnoreCase)) gridControlData.ExportToXlsx(fileName);
                    else gridControlData.ExportToXls(fileName);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception error)
                {
                    // Failures are logged through ErrorHandler, not shown as a success message.
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "报表导出失败!", error, true);
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        //设置表头列
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol setForm = new frmSetDgvCol(this.gridView1, true);
                setForm.OuterDgvName = "UcProductSale_dgvData";
                DialogResult dialog = setForm.ShowDialog();
                // The saved layout is reapplied only when the dialog returns OK.
                if (dialog == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulumsDev(gridView1, setForm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", error, true);
            }
        }

        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // Rebinds with the stored Query and the pager's new index.
            if (!this.firstEnter)
                this.BindDataSource();
        }


        private void cmbGoodType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the goods type leaves the category lists as they are.
            if (this.cmbGoodType.SelectedIndex < 0)
            {
            }
            else
                BindCmbValue(this.cmbBBType, this.BllCmbItem.GetTypeList(0, this.cmbGoodType.SelectedValue.ToString()));
        }


        /// <summary>
        /// Rebuilds the small category list from an empty parent unless it already holds exactly
        /// one item, then loads the middle list for the chosen big category, or resets it when
        /// index 0 is chosen and it holds more than one item.
        /// </summary>
        private void cmbBBType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbBSubType.Items.Count != 1)
            {
                BindCmbValue(this.cmbBSubType, this.BllCmbItem.GetTypeList(0, string.Empty));
            }
            if (this.cmbBBType.SelectedIndex > 0)
            {
                // The parent id is the item's Value, though QueryAnd filters by Text.
                string tmp = ((ComboBoxItem)cmbBBType.SelectedItem).Value.ToString();
                BindCmbValue(this.cmbBMiType, this.BllCmbItem.GetTypeList(0, tmp));
            }
            else if (this.cmbBMiType.Items.Count > 1)
            {
                BindCmbValue(this.cmbBMiType, this.BllCmbItem.GetTypeList(0, string.Empty));
            }
        }


        /// <summary>
        /// Same cascade one level down: the chosen middle category loads its small categories, and
        /// index 0 resets them when more than one is listed.
        /// </summary>
        private void cmbBMiType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbBMiType.SelectedIndex > 0)
            {
                string tmp = ((ComboBoxItem)cmbBMiType.SelectedItem).Value.ToString();
                BindCmbValue(this.cmbBSubType, this.BllCmbItem.GetTypeList(0, tmp));
            }
            else if (this.cmbBSubType.Items.Count > 1)
            {
                BindCmbValue(this.cmbBSubType, this.BllCmbItem.GetTypeList(0, string.Empty));
            }
        }

        /// <summary>
        /// A binding failure is logged and not rethrown, so a cascade handler keeps running.
        /// </summary>
        private void BindCmbValue(ComboBox AryCmb, List<ComboBoxItem> ListCmbItem)
        {
            try
            {
                AryCmb.DataSource = ListCmbItem;
                AryCmb.DisplayMember = "Text";
                AryCmb.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "下拉框值绑定失败！", ex, true);
            }
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside a quoted SQL literal:
        /// O'Neil becomes O''Neil and a\b becomes a\\b; null passes through.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            if (value == null)
                return null;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void chbIsShow_CheckedChanged(object sender, EventArgs e)
        {
            // The side panel starts hidden and appears only while this box is checked.
            if (chbIsShow.Checked)
            {
                this.groupBox1.Visible = true;
            }
            else
            {
                this.groupBox1.Visible = false;
            }
        }

        /// <summary>
        /// Reruns the stock and sales query for the first selected row with the current day count;
        /// with nothing selected it does nothing, and the purchase grid is left unchanged.
        /// </summary>
        private void btnDayNumQuy_Click(object sender, EventArgs e)
        {
            if (this.gridView1.GetSelectedRows().Length == 0)
            {
                return;
            }
            var goodcode = EscapeSqlValue(Convert.ToString(this.gridView1.GetRowCellValue(this.gridView1.GetSelectedRows()[0], "goodcode")));

            string dayNum = EscapeSqlValue(this.txtDayNum.Text);
            string sql = @"select StkQty,Quantity,StkQty/Quantity as kxb from 
                       (select jxc_good_baseinfo.StkQty,sum(Quantity) as Quantity from jxc_good_baseinfo ,jxc_trd_salelist where jxc_good_baseinfo.goodcode = jxc_trd_salelist.GoodCode and DATEDIFF(NOW(), jxc_trd_salelist.TrdTime)<=  '"
                      + dayNum + "' and jxc_good_baseinfo.GoodCode = '" + goodcode + "') as a";

            this.dgKXB.DataSource = DBHelper.GetDataTable(sql, CommandType.Text, null);
        }

        /// <summary>
        /// components holds designer-created components; they are disposed only on an explicit
        /// dispose.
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
        /// Builds the layout and wires every handler; the pager starts at 15 rows a page, the side
        /// panel is hidden and the day count is 30.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.lblStart = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.lblEnd = new System.Windows.Forms.Label();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.goodSelectControl1 = new Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRegMarks = new System.Windows.Forms.TextBox();
            this.cmbBSubType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.cmbBMiType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.cmbBBType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.cmbGoodType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.lblGoodType = new System.Windows.Forms.Label();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgGongyingshang = new System.Windows.Forms.DataGridView();
            this.GoodArrTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuantityNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.dgKXB = new System.Windows.Forms.DataGridView();
            this.StkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kxb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDayNumQuy = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDayNum = new System.Windows.Forms.TextBox();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chbIsShow = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbBGoodState = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.page.SuspendLayout();
            this.panelCenter.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGongyingshang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgKXB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStart
            // 
            this.lblStart.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(1, 13);
            this.lblStart.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(53, 12);
            this.lblStart.TabIndex = 1;
            this.lblStart.Text = "开始时间";
            // 
            // dtpStart
            // 
            this.dtpStart.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpStart.CustomFormat = "yyyy-MM-dd";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(73, 9);
            this.dtpStart.Margin = new System.Windows.Forms.Padding(2);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(114, 21);
            this.dtpStart.TabIndex = 2;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(255, 9);
            this.dtpEnd.Margin = new System.Windows.Forms.Padding(2);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(107, 21);
            this.dtpEnd.TabIndex = 4;
            // 
            // lblEnd
            // 
            this.lblEnd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(195, 13);
            this.lblEnd.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(53, 12);
            this.lblEnd.TabIndex = 3;
            this.lblEnd.Text = "结束时间";
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSelect.Location = new System.Drawing.Point(705, 6);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(2);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(68, 26);
            this.btnSelect.TabIndex = 5;
            this.btnSelect.Text = "查  询";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnExport.Location = new System.Drawing.Point(778, 6);
            this.btnExport.Margin = new System.Windows.Forms.Padding(2);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(68, 26);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "导  出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPrint.Location = new System.Drawing.Point(851, 6);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(68, 26);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "打  印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSetColumn.Location = new System.Drawing.Point(2, 530);
            this.btnSetColumn.Margin = new System.Windows.Forms.Padding(2);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(68, 26);
            this.btnSetColumn.TabIndex = 10;
            this.btnSetColumn.Text = "设置列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.Controls.Add(this.cbPageSize);
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(546, 528);
            this.page.Margin = new System.Windows.Forms.Padding(4);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(443, 31);
            this.page.TabIndex = 9;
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
            this.cbPageSize.Location = new System.Drawing.Point(136, 8);
            this.cbPageSize.Margin = new System.Windows.Forms.Padding(4);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new System.Drawing.Size(60, 20);
            this.cbPageSize.TabIndex = 29;
            // 
            // goodSelectControl1
            // 
            this.goodSelectControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.goodSelectControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.goodSelectControl1.IsHaveStock = false;
            this.goodSelectControl1.Location = new System.Drawing.Point(366, 7);
            this.goodSelectControl1.Model = null;
            this.goodSelectControl1.ModelRemote = null;
            this.goodSelectControl1.Name = "goodSelectControl1";
            this.goodSelectControl1.Size = new System.Drawing.Size(189, 23);
            this.goodSelectControl1.State = 1;
            this.goodSelectControl1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(561, 13);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "品牌";
            // 
            // txtRegMarks
            // 
            this.txtRegMarks.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtRegMarks.Location = new System.Drawing.Point(596, 9);
            this.txtRegMarks.Margin = new System.Windows.Forms.Padding(2);
            this.txtRegMarks.Name = "txtRegMarks";
            this.txtRegMarks.Size = new System.Drawing.Size(99, 21);
            this.txtRegMarks.TabIndex = 13;
            // 
            // cmbBSubType
            // 
            this.cmbBSubType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbBSubType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBSubType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBSubType.FormattingEnabled = true;
            this.cmbBSubType.Location = new System.Drawing.Point(639, 43);
            this.cmbBSubType.Name = "cmbBSubType";
            this.cmbBSubType.SelectedValueEX = null;
            this.cmbBSubType.SelectedValueEX_Int = null;
            this.cmbBSubType.SelectedValueEX_Str = "";
            this.cmbBSubType.Size = new System.Drawing.Size(121, 20);
            this.cmbBSubType.TabIndex = 45;
            // 
            // cmbBMiType
            // 
            this.cmbBMiType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbBMiType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBMiType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBMiType.FormattingEnabled = true;
            this.cmbBMiType.Location = new System.Drawing.Point(434, 43);
            this.cmbBMiType.Name = "cmbBMiType";
            this.cmbBMiType.SelectedValueEX = null;
            this.cmbBMiType.SelectedValueEX_Int = null;
            this.cmbBMiType.SelectedValueEX_Str = "";
            this.cmbBMiType.Size = new System.Drawing.Size(141, 20);
            this.cmbBMiType.TabIndex = 44;
            this.cmbBMiType.SelectedIndexChanged += new System.EventHandler(this.cmbBMiType_SelectedIndexChanged);
            // 
            // cmbBBType
            // 
            this.cmbBBType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbBBType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBBType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBBType.FormattingEnabled = true;
            this.cmbBBType.Location = new System.Drawing.Point(253, 43);
            this.cmbBBType.Name = "cmbBBType";
            this.cmbBBType.SelectedValueEX = null;
            this.cmbBBType.SelectedValueEX_Int = null;
            this.cmbBBType.SelectedValueEX_Str = "";
            this.cmbBBType.Size = new System.Drawing.Size(125, 20);
            this.cmbBBType.TabIndex = 43;
            this.cmbBBType.SelectedIndexChanged += new System.EventHandler(this.cmbBBType_SelectedIndexChanged);
            // 
            // labelBase3
            // 
            this.labelBase3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(595, 46);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(29, 12);
            this.labelBase3.TabIndex = 48;
            this.labelBase3.Text = "小类";
            // 
            // labelBase2
            // 
            this.labelBase2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(397, 46);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(29, 12);
            this.labelBase2.TabIndex = 47;
            this.labelBase2.Text = "中类";
            // 
            // labelBase1
            // 
            this.labelBase1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(201, 46);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(29, 12);
            this.labelBase1.TabIndex = 46;
            this.labelBase1.Text = "大类";
            // 
            // cmbGoodType
            // 
            this.cmbGoodType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbGoodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbGoodType.FormattingEnabled = true;
            this.cmbGoodType.Location = new System.Drawing.Point(63, 43);
            this.cmbGoodType.Name = "cmbGoodType";
            this.cmbGoodType.SelectedValueEX = null;
            this.cmbGoodType.SelectedValueEX_Int = null;
            this.cmbGoodType.SelectedValueEX_Str = "";
            this.cmbGoodType.Size = new System.Drawing.Size(125, 20);
            this.cmbGoodType.TabIndex = 49;
            this.cmbGoodType.SelectedIndexChanged += new System.EventHandler(this.cmbGoodType_SelectedIndexChanged);
            // 
            // lblGoodType
            // 
            this.lblGoodType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblGoodType.AutoSize = true;
            this.lblGoodType.Location = new System.Drawing.Point(11, 46);
            this.lblGoodType.Name = "lblGoodType";
            this.lblGoodType.Size = new System.Drawing.Size(53, 12);
            this.lblGoodType.TabIndex = 50;
            this.lblGoodType.Text = "商品类型";
            // 
            // panelCenter
            // 
            this.panelCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCenter.Controls.Add(this.groupBox1);
            this.panelCenter.Controls.Add(this.gridControlData);
            this.panelCenter.Location = new System.Drawing.Point(4, 67);
            this.panelCenter.Margin = new System.Windows.Forms.Padding(2);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(1000, 462);
            this.panelCenter.TabIndex = 51;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.dgGongyingshang);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.dgKXB);
            this.groupBox1.Controls.Add(this.btnDayNumQuy);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtDayNum);
            this.groupBox1.Location = new System.Drawing.Point(522, 216);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(478, 243);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // dgGongyingshang
            // 
            this.dgGongyingshang.AllowUserToAddRows = false;
            this.dgGongyingshang.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgGongyingshang.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGongyingshang.BackgroundColor = System.Drawing.Color.White;
            this.dgGongyingshang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGongyingshang.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodArrTime,
            this.SupplierName,
            this.Price,
            this.QuantityNum});
            this.dgGongyingshang.Location = new System.Drawing.Point(7, 104);
            this.dgGongyingshang.Name = "dgGongyingshang";
            this.dgGongyingshang.ReadOnly = true;
            this.dgGongyingshang.RowTemplate.Height = 23;
            this.dgGongyingshang.Size = new System.Drawing.Size(467, 139);
            this.dgGongyingshang.TabIndex = 6;
            // 
            // GoodArrTime
            // 
            this.GoodArrTime.DataPropertyName = "GoodArrTime";
            this.GoodArrTime.HeaderText = "日期";
            this.GoodArrTime.Name = "GoodArrTime";
            this.GoodArrTime.ReadOnly = true;
            // 
            // SupplierName
            // 
            this.SupplierName.DataPropertyName = "SupplierName";
            this.SupplierName.HeaderText = "供应商";
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.ReadOnly = true;
            this.SupplierName.Width = 200;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            this.Price.HeaderText = "价格";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 60;
            // 
            // QuantityNum
            // 
            this.QuantityNum.DataPropertyName = "QuantityNum";
            this.QuantityNum.HeaderText = "数量";
            this.QuantityNum.Name = "QuantityNum";
            this.QuantityNum.ReadOnly = true;
            this.QuantityNum.Width = 60;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(21, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(153, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = "供应商比价/库销比";
            // 
            // dgKXB
            // 
            this.dgKXB.AllowUserToAddRows = false;
            this.dgKXB.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgKXB.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgKXB.BackgroundColor = System.Drawing.Color.White;
            this.dgKXB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgKXB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StkQty,
            this.Quantity,
            this.kxb});
            this.dgKXB.Location = new System.Drawing.Point(7, 44);
            this.dgKXB.Name = "dgKXB";
            this.dgKXB.ReadOnly = true;
            this.dgKXB.RowTemplate.Height = 23;
            this.dgKXB.Size = new System.Drawing.Size(351, 54);
            this.dgKXB.TabIndex = 4;
            // 
            // StkQty
            // 
            this.StkQty.DataPropertyName = "StkQty";
            this.StkQty.HeaderText = "库存";
            this.StkQty.Name = "StkQty";
            this.StkQty.ReadOnly = true;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "销售";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            // 
            // kxb
            // 
            this.kxb.DataPropertyName = "kxb";
            this.kxb.HeaderText = "存销比";
            this.kxb.Name = "kxb";
            this.kxb.ReadOnly = true;
            // 
            // btnDayNumQuy
            // 
            this.btnDayNumQuy.Location = new System.Drawing.Point(241, 15);
            this.btnDayNumQuy.Name = "btnDayNumQuy";
            this.btnDayNumQuy.Size = new System.Drawing.Size(75, 23);
            this.btnDayNumQuy.TabIndex = 3;
            this.btnDayNumQuy.Text = "查询";
            this.btnDayNumQuy.UseVisualStyleBackColor = true;
            this.btnDayNumQuy.Click += new System.EventHandler(this.btnDayNumQuy_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(218, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "天";
            // 
            // txtDayNum
            // 
            this.txtDayNum.Location = new System.Drawing.Point(179, 17);
            this.txtDayNum.Name = "txtDayNum";
            this.txtDayNum.Size = new System.Drawing.Size(36, 21);
            this.txtDayNum.TabIndex = 1;
            this.txtDayNum.Text = "30";
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridLevelNode1.RelationName = "Level1";
            this.gridControlData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlData.Location = new System.Drawing.Point(0, 0);
            this.gridControlData.MainView = this.gridView1;
            this.gridControlData.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(1000, 462);
            this.gridControlData.TabIndex = 19;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlData;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            // 
            // chbIsShow
            // 
            this.chbIsShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbIsShow.AutoSize = true;
            this.chbIsShow.Location = new System.Drawing.Point(921, 46);
            this.chbIsShow.Name = "chbIsShow";
            this.chbIsShow.Size = new System.Drawing.Size(72, 16);
            this.chbIsShow.TabIndex = 52;
            this.chbIsShow.Text = "是否显示";
            this.chbIsShow.UseVisualStyleBackColor = true;
            this.chbIsShow.CheckedChanged += new System.EventHandler(this.chbIsShow_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(767, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 63;
            this.label2.Text = "商品状态";
            // 
            // cmbBGoodState
            // 
            this.cmbBGoodState.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbBGoodState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBGoodState.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBGoodState.FormattingEnabled = true;
            this.cmbBGoodState.Location = new System.Drawing.Point(825, 42);
            this.cmbBGoodState.Name = "cmbBGoodState";
            this.cmbBGoodState.SelectedValueEX = null;
            this.cmbBGoodState.SelectedValueEX_Int = null;
            this.cmbBGoodState.SelectedValueEX_Str = "";
            this.cmbBGoodState.Size = new System.Drawing.Size(81, 20);
            this.cmbBGoodState.TabIndex = 62;
            // 
            // UcProductSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbBGoodState);
            this.Controls.Add(this.chbIsShow);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.cmbGoodType);
            this.Controls.Add(this.lblGoodType);
            this.Controls.Add(this.cmbBSubType);
            this.Controls.Add(this.cmbBMiType);
            this.Controls.Add(this.cmbBBType);
            this.Controls.Add(this.labelBase3);
            this.Controls.Add(this.labelBase2);
            this.Controls.Add(this.labelBase1);
            this.Controls.Add(this.txtRegMarks);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSetColumn);
            this.Controls.Add(this.page);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.goodSelectControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UcProductSale";
            this.Size = new System.Drawing.Size(1007, 557);
            this.Load += new System.EventHandler(this.UcProductSale_Load);
            this.page.ResumeLayout(false);
            this.page.PerformLayout();
            this.panelCenter.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGongyingshang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgKXB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
