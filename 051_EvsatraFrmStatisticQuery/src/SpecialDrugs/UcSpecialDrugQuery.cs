/*
 * Provides a query screen for special-drug goods that turns the filter inputs into a SQL condition
 * string, asks SpecialDrugsServices for a matching record count and one page of rows, and binds
 * that page to a DevExpress grid. Load fills the major-class and special-type combo boxes, and the
 * class combos then cascade from major to middle to minor class as selections change. The search
 * button resets the pager and loads page one, and later page changes reload through the same
 * BindQueryData path, which rebuilds the condition from whatever the inputs hold at that moment. A
 * display-text handler turns coded grid values into labels, using the special-type list cached at
 * Load. Other buttons export the grid to an xlsx file or open a column-settings dialog.
 */
using Evsatra.Busi.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;

namespace Evsatra.Frm.StatisticQuery.SpecialDrugs
{
    public partial class UcSpecialDrugQuery : UserControl
    {
        #region 变量定义
        /// <summary>
        /// 特殊药品BLL实例
        /// </summary>
        SpecialDrugsServices service = new SpecialDrugsServices();
        /// <summary>
        /// Cached at Load; it is both the special-type combo's data source and the lookup table
        /// gridViewData_CustomColumnDisplayText uses to turn a SpecialDrgType code into its text.
        /// </summary>
        List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> SpecialDrugType;
        /// <summary>
        /// 条件下拉框值绑定BLL
        /// </summary>
        ComboBoxItemService BllCmbItem = new ComboBoxItemService();
        /// <summary>
        /// 存储列配置代码中类别ID
        /// </summary>
        private string OuterDgvName;
        /// <summary>
        /// Container for components created with it in InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 查询条件
        /// </summary>
        private string QueryCondition
        {
            // Rebuilt from the current control text on every read, so the count query and each
            // later page load see any edits made since the last search.
            get
            {
                List<string> tj = new List<string>();
                //商品码/条码/助记码/名称/通用名
                if (!string.IsNullOrWhiteSpace(txtGoodCode.Text))
                {
                    var codeOrName = EscapeSql(txtGoodCode.Text.Trim());
                    // The escaped text is matched as a substring against five columns at once; for
                    // example O'Neil becomes O''Neil inside each '%...%' pattern, and any one
                    // column matching is enough.
                    tj.Add(" (goodcode like '%" + codeOrName + "%' or DoCode like '%" + codeOrName + "%' or GoodBarCode like '%" + codeOrName
                        + "%' or GoodName like '%" + codeOrName + "%' or ProductName like '%" + codeOrName + "%')");
                }
                //批准文号
                if (!string.IsNullOrWhiteSpace(txtRegMarks.Text))
                {
                    var regMarks = EscapeSql(txtRegMarks.Text.Trim());
                    tj.Add(" RegMarks like '%" + regMarks + "%'");
                }
                #region 大中小分类
                //大分类
                if (!string.IsNullOrWhiteSpace(cmBBType.Text.Trim()) && !cmBBType.Text.Trim().Equals("请选择"))
                {
                    var bType = EscapeSql(cmBBType.Text.Trim());
                    tj.Add(" BType='" + bType + "' ");
                }
                //中分类
                if (!string.IsNullOrWhiteSpace(cmbMiType.Text.Trim()) && !cmbMiType.Text.Trim().Equals("请选择"))
                {
                    var miType = EscapeSql(cmbMiType.Text.Trim());
                    tj.Add(" MiType='" + miType + "' ");
                }
                //小分类
                if (!string.IsNullOrWhiteSpace(cmbSubType.Text.Trim()) && !cmbSubType.Text.Trim().Equals("请选择"))
                {
                    var subType = EscapeSql(cmbSubType.Text.Trim());
                    tj.Add(" SubType='" + subType + "' ");
                }
                #endregion
                //生产厂商
                if (!string.IsNullOrWhiteSpace(txtFactory.Text))
                {
                    var factory = EscapeSql(txtFactory.Text.Trim());
                    tj.Add(" Factory like '%" + factory + "%'");
                }
                //特别分类
                if (!string.IsNullOrWhiteSpace(cmbSpecialDrug.Text.Trim()) && !cmbSpecialDrug.Text.Trim().Equals("请选择"))
                {
                    var special = cmbSpecialDrug.Text.Trim();
                    // Filters by the bound Value of the selected item, inserted unquoted, rather
                    // than by its displayed text.
                    tj.Add(string.Format(" SpecialDrgType={0} ", cmbSpecialDrug.SelectedValue));
                }
                // Joins the parts with "and"; with parts A and B the result is " A and B ", and a
                // third part C gives "  A and B  and C "; with no filters it returns an empty
                // string.
                return tj.Count > 0 ? tj.Aggregate((a, b) => " " + a + " and " + b + " ") : string.Empty;
            }
        }
        #endregion
        /// <summary>
        /// Only builds the controls; combo data is loaded in the Load handler.
        /// </summary>
        public UcSpecialDrugQuery()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal; null
            // yields an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcSpecialDrugQuery_Load(object sender, EventArgs e)
        {
            // Skips the service calls when the control is being shown in the designer.
            if (this.DesignMode)
                return;
            OuterDgvName = this.Name + "_" + gridViewData.Name;
            // This assignment replaces the name built on the previous line, so column settings are
            // read and saved under this fixed key, both here and in btnSetColumn_Click.
            OuterDgvName = "frmGoodInfo_dgvExGoodInfo";
            Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDev(gridViewData, OuterDgvName, Evsatra.Common.SysCommon.StyleSet.dgvWidth_Emb);

            // 大分类条件下拉框绑定
            BindCmbValue(cmBBType, BllCmbItem.GetTypeList(0, "00"));
            //特殊药品类型
            SpecialDrugType = BllCmbItem.GetSpecialDrugType(0);
            // Setting DataSource before DisplayMember and ValueMember, as BindCmbValue also does;
            // the list object is the same one kept in SpecialDrugType.
            cmbSpecialDrug.DataSource = SpecialDrugType;
            cmbSpecialDrug.DisplayMember = "Text";
            cmbSpecialDrug.ValueMember = "Value";
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Detaching the handler keeps the PageIndex and RecordCount changes below from
                // reaching page_list_PageIndexChanged, so the grid loads once, through
                // BindQueryData. InitializeComponent does not attach this handler, so the first
                // removal is a no-op and paging has no effect until one search has run.
                this.page_list.PageIndexChanged -= new WinFormPager.EventHandler(page_list_PageIndexChanged);

                // Page indexes start at 0, and this value is passed straight to SpecialProduct by
                // BindQueryData.
                page_list.PageIndex = 0;
                page_list.RecordCount = service.GetSpecialProductCount(QueryCondition);
                BindQueryData();
            }
            catch (Exception ex)
            {
                // Errors from the count or page query are shown to the user and the grid keeps its
                // previous rows.
                CommonUtil.ShowError(ex.Message);
            }
            finally
            {
                // Runs even when the query throws, so paging stays wired after a failed search.
                this.page_list.PageIndexChanged += new WinFormPager.EventHandler(page_list_PageIndexChanged);
            }
        }
        /// <summary>
        /// 报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Click(object sender, EventArgs e)
        {
            //打开保存文件窗口
            var sfg = new SaveFileDialog();
            sfg.Filter = "*.xlsx|(*.xlsx)";
            sfg.FileName = "特殊药品.xlsx";
            // Disposing the dialog once the export finishes or is cancelled.
            using (var dia = sfg)
            {
                if (dia.ShowDialog() == DialogResult.OK)
                {
                    //导出到该文件
                    gridControlData.ExportToXlsx(dia.FileName);
                }
            }
        }
        /// <summary>
        /// 设置列显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            // The dialog edits the layout of gridViewData directly, and its key is set before it
            // is shown.
            using (frmSetDgvCol frm = new frmSetDgvCol(gridViewData, true))
            {
                frm.OuterDgvName = OuterDgvName;
                DialogResult rtn = frm.ShowDialog();
                if (rtn == DialogResult.OK)
                {
                    // Reapplies the saved layout using the key the dialog holds after closing.
                    Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDev(gridViewData, frm.OuterDgvName, Evsatra.Common.SysCommon.StyleSet.dgvWidth_Emb);
                    if (Global.GetInstance().IsShowAutoFilterRow)
                    {
                    }
                }
            }

        }
        /// <summary>
        /// 绑定查询结果数据
        /// </summary>
        private void BindQueryData()
        {
           // Reads QueryCondition again, so the page shown always reflects the current inputs, not
           // the ones used when the record count was taken.
           var queryData = service.SpecialProduct(QueryCondition,page_list.PageIndex, page_list.PageSize, "");
           gridControlData.DataSource = queryData;
        }
        /// <summary>
        /// Binds a list of ComboBoxItem entries showing Text and returning Value; binding failures
        /// are logged rather than thrown, leaving the combo as it was.
        /// </summary>
        private void BindCmbValue(ComboBox AryCmb, List<ComboBoxItem> ListCmbItem)
        {
            try
            {
                // Setting DataSource can raise SelectedIndexChanged, which is how binding cmBBType
                // and cmbMiType starts the class cascade below.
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
        /// 页面跳转事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // Attached only after the first search; loads the page the pager now points to.
            BindQueryData();
        }
        /// <summary>
        /// 大分类改变时，中分类也改变
        /// </summary>
        private void cmbBType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets the minor-class list to the unfiltered list returned for an empty parent
            // code, unless it currently holds exactly one item.
            if (cmbSubType.Items.Count != 1)
            {
                // 小分类条件下拉框绑定
                BindCmbValue(cmbSubType, BllCmbItem.GetTypeList(0, string.Empty));
            }

            // Index 0 is taken as no selection; any later item loads the middle classes under that
            // major class.
            if (cmBBType.SelectedIndex > 0)
            {
                // The item's Value serves as the parent code passed to GetTypeList.
                var bTypecode = (cmBBType.SelectedItem as ComboBoxItem).Value.ToString();
                // 中分类条件下拉框绑定
                BindCmbValue(cmbMiType, BllCmbItem.GetTypeList(0, bTypecode));
            }
            else
            {
                // With no major class selected, the middle list is reset only when it holds more
                // than one item, which avoids rebinding an already reset list.
                if (cmbMiType.Items.Count > 1)
                {
                    // 中分类条件下拉框绑定 
                    BindCmbValue(cmbMiType, BllCmbItem.GetTypeList(0, string.Empty));
                }
            }
        }
        /// <summary>
        /// 中分类改变时，小分类也改变
        /// </summary>
        private void cmbMiType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same pattern one level down: a real middle class loads its minor classes, and index
            // 0 resets the minor list when it holds more than one item.
            if (cmbMiType.SelectedIndex > 0)
            {
                var miTypeCode = (cmbMiType.SelectedItem as ComboBoxItem).Value.ToString();
                // 小分类条件下拉框绑定
                BindCmbValue(cmbSubType, BllCmbItem.GetTypeList(0, miTypeCode));
            }
            else
            {
                if (cmbSubType.Items.Count > 1)
                {
                    // 小分类条件下拉框绑定 
                    BindCmbValue(cmbSubType, BllCmbItem.GetTypeList(0, string.Empty));
                }
            }
        }

        /// <summary>
        /// 格式化数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewData_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "SpecialDrgType")
                {
                    // First throws when no non-placeholder item has a matching number, or when
                    // SpecialDrugType is still null; the catch below then leaves the grid's
                    // default text. For example, a cell value of 2 shows the Text of the item
                    // whose Value converts to 2.
                    var text = SpecialDrugType.First(a => a.Text.ToString() != "请选择" && Convert.ToInt32(a.Value) == Convert.ToInt32(e.Value)).Text;
                    e.DisplayText = text.ToString();
                }
                else if (e.Column.FieldName == "IsImport")////是否进口
                {
                    bool isImport = false;
                    // A null cell is read as "false"; text such as "1" fails bool.TryParse and
                    // also shows as false.
                    bool.TryParse(e.Value?.ToString() ?? "false", out isImport);
                    e.DisplayText = isImport ? "是" : "否";
                }
                else if (e.Column.FieldName == "CommMethod")
                {
                    int meth = 0;
                    // Only 1 and 2 get labels; every other number, null or non-numeric text falls
                    // to the default label.
                    int.TryParse(e.Value?.ToString() ?? "0", out meth);
                    switch (meth)
                    {
                        case 1:
                            e.DisplayText = "按比例";
                            break;
                        case 2:
                            e.DisplayText = "按固定金额";
                            break;
                        default:
                            e.DisplayText = "无";
                            break;
                    }
                }
                else if (e.Column.FieldName == "State")
                {
                    int meth = 0;
                    // A failed parse leaves 0, so null or non-numeric values show as case 0, while
                    // 1 and any other unlisted number show the default label.
                    int.TryParse(e.Value?.ToString() ?? "0", out meth);
                    switch (meth)
                    {
                        case 0:
                            e.DisplayText = "新品";
                            break;
                        case 2:
                            e.DisplayText = "禁止使用";
                            break;
                        case 3:
                            e.DisplayText = "不再使用";
                            break;
                        default:
                            e.DisplayText = "正常使用";
                            break;
                    }
                }
                else if (e.Column.FieldName == "IsSpecial")
                {
                    //是否特殊应保药
                    e.DisplayText = "是";
                }
                else if (e.Column.FieldName == "StorageCdtion")//贮藏条件
                {
                    int condition = 0;
                    // Null or non-numeric values parse to 0 and fall to the default label, as do
                    // all codes other than 1 and 2.
                    int.TryParse(e.Value?.ToString() ?? "0", out condition);
                    switch (condition)
                    {
                        case 1:
                            e.DisplayText = "阴凉区";
                            break;
                        case 2:
                            e.DisplayText = "冷藏区";
                            break;
                        default:
                            e.DisplayText = "常温区";
                            break;
                    }
                }
                else if (e.Column.FieldName == "DrugType")
                {
                    int type = 0;
                    // Null or non-numeric values become 0 and show as case 0; numbers outside 0 to
                    // 2 show the default label.
                    int.TryParse(e.Value?.ToString() ?? "0", out type);
                    switch (type)
                    {
                        case 0:
                            e.DisplayText = "非处方";
                            break;
                        case 1:
                            e.DisplayText = "处方";
                            break;
                        case 2:
                            e.DisplayText = "双规";
                            break;
                        default:
                            e.DisplayText = "未设置";
                            break;
                    }
                }
                else if (e.Column.FieldName == "GoodType")
                {
                    int type = 0;
                    // As above, unparsable values show as case 0 and codes above 5 show the
                    // default label.
                    int.TryParse(e.Value?.ToString() ?? "0", out type);
                    switch (type)
                    {
                        case 0:
                            e.DisplayText = "药品";
                            break;
                        case 1:
                            e.DisplayText = "器械";
                            break;
                        case 2:
                            e.DisplayText = "化妆品";
                            break;
                        case 3:
                            e.DisplayText = "保健品";
                            break;
                        case 4:
                            e.DisplayText = "食品";
                            break;
                        case 5:
                            e.DisplayText = "中药饮片";
                            break;
                        default:
                            e.DisplayText = "其它";
                            break;
                    }
                }
            }
            catch (Exception)
            {
                //无可厚非，如果抛出异常，会影响查询操作
            }
        }
        /// <summary>
        /// Releases the component container only on an explicit dispose, then lets the base class
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.cmbSubType = new System.Windows.Forms.ComboBox();
            this.cmbMiType = new System.Windows.Forms.ComboBox();
            this.cmBBType = new System.Windows.Forms.ComboBox();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.btnReport = new System.Windows.Forms.Button();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtRegMarks = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlCenter = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.comboBoxEx1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSpecialDrug = new System.Windows.Forms.ComboBox();
            this.pnlTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.page_list.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.cmbSubType);
            this.pnlTop.Controls.Add(this.cmbSpecialDrug);
            this.pnlTop.Controls.Add(this.cmbMiType);
            this.pnlTop.Controls.Add(this.cmBBType);
            this.pnlTop.Controls.Add(this.labelBase1);
            this.pnlTop.Controls.Add(this.btnReport);
            this.pnlTop.Controls.Add(this.labelBase4);
            this.pnlTop.Controls.Add(this.txtGoodCode);
            this.pnlTop.Controls.Add(this.txtRegMarks);
            this.pnlTop.Controls.Add(this.label7);
            this.pnlTop.Controls.Add(this.txtFactory);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Controls.Add(this.labelBase5);
            this.pnlTop.Controls.Add(this.labelBase6);
            this.pnlTop.Controls.Add(this.labelBase7);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1052, 148);
            this.pnlTop.TabIndex = 0;
            // 
            // cmbSubType
            // 
            this.cmbSubType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbSubType.Font = new System.Drawing.Font("宋体", 11F);
            this.cmbSubType.FormattingEnabled = true;
            this.cmbSubType.Location = new System.Drawing.Point(770, 60);
            this.cmbSubType.Name = "cmbSubType";
            this.cmbSubType.Size = new System.Drawing.Size(245, 26);
            this.cmbSubType.TabIndex = 88;
            // 
            // cmbMiType
            // 
            this.cmbMiType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbMiType.Font = new System.Drawing.Font("宋体", 11F);
            this.cmbMiType.FormattingEnabled = true;
            this.cmbMiType.Location = new System.Drawing.Point(439, 61);
            this.cmbMiType.Name = "cmbMiType";
            this.cmbMiType.Size = new System.Drawing.Size(245, 26);
            this.cmbMiType.TabIndex = 88;
            this.cmbMiType.SelectedIndexChanged += new System.EventHandler(this.cmbMiType_SelectedIndexChanged);
            // 
            // cmBBType
            // 
            this.cmBBType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmBBType.Font = new System.Drawing.Font("宋体", 11F);
            this.cmBBType.FormattingEnabled = true;
            this.cmBBType.Location = new System.Drawing.Point(119, 60);
            this.cmBBType.Name = "cmBBType";
            this.cmBBType.Size = new System.Drawing.Size(245, 26);
            this.cmBBType.TabIndex = 88;
            this.cmBBType.SelectedIndexChanged += new System.EventHandler(this.cmbBType_SelectedIndexChanged);
            // 
            // labelBase1
            // 
            this.labelBase1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(44, 21);
            this.labelBase1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(249, 15);
            this.labelBase1.TabIndex = 87;
            this.labelBase1.Text = "商品码/条码/助记码/名称/通用名：";
            // 
            // btnReport
            // 
            this.btnReport.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.btnReport.Location = new System.Drawing.Point(913, 100);
            this.btnReport.Margin = new System.Windows.Forms.Padding(4);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(100, 29);
            this.btnReport.TabIndex = 86;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // labelBase4
            // 
            this.labelBase4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(44, 107);
            this.labelBase4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(67, 15);
            this.labelBase4.TabIndex = 85;
            this.labelBase4.Text = "生产厂商";
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtGoodCode.Location = new System.Drawing.Point(314, 16);
            this.txtGoodCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(371, 25);
            this.txtGoodCode.TabIndex = 83;
            // 
            // txtRegMarks
            // 
            this.txtRegMarks.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtRegMarks.Location = new System.Drawing.Point(768, 16);
            this.txtRegMarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRegMarks.Name = "txtRegMarks";
            this.txtRegMarks.Size = new System.Drawing.Size(245, 25);
            this.txtRegMarks.TabIndex = 83;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(711, 21);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 15);
            this.label7.TabIndex = 84;
            this.label7.Text = "品牌";
            // 
            // txtFactory
            // 
            this.txtFactory.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtFactory.Location = new System.Drawing.Point(119, 102);
            this.txtFactory.Margin = new System.Windows.Forms.Padding(4);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.Size = new System.Drawing.Size(245, 25);
            this.txtFactory.TabIndex = 78;
            // 
            // labelBase5
            // 
            this.labelBase5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(44, 64);
            this.labelBase5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(52, 15);
            this.labelBase5.TabIndex = 63;
            this.labelBase5.Text = "大分类";
            // 
            // labelBase6
            // 
            this.labelBase6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase6.AutoSize = true;
            this.labelBase6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelBase6.Location = new System.Drawing.Point(380, 64);
            this.labelBase6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(52, 15);
            this.labelBase6.TabIndex = 64;
            this.labelBase6.Text = "中分类";
            // 
            // labelBase7
            // 
            this.labelBase7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(711, 64);
            this.labelBase7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(52, 15);
            this.labelBase7.TabIndex = 65;
            this.labelBase7.Text = "小分类";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSearch.Location = new System.Drawing.Point(769, 100);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 29);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.panel1);
            this.pnlCenter.Controls.Add(this.pnlBottom);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(0, 148);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1052, 337);
            this.pnlCenter.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridControlData);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1052, 302);
            this.panel1.TabIndex = 1;
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlData.Location = new System.Drawing.Point(0, 0);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(1052, 302);
            this.gridControlData.TabIndex = 19;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            // 
            // gridViewData
            // 
            this.gridViewData.GridControl = this.gridControlData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsBehavior.Editable = false;
            this.gridViewData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewData.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewData.OptionsView.ColumnAutoWidth = false;
            this.gridViewData.OptionsView.ShowFooter = true;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            this.gridViewData.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewData_CustomColumnDisplayText);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.page_list);
            this.pnlBottom.Controls.Add(this.btnSetColumn);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 302);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1052, 35);
            this.pnlBottom.TabIndex = 0;
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.Controls.Add(this.object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1);
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.IsMakeALL = true;
            this.page_list.Location = new System.Drawing.Point(455, 0);
            this.page_list.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(597, 35);
            this.page_list.TabIndex = 61;
            // 
            // object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1
            // 
            this.object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.FormattingEnabled = true;
            this.object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.Location = new System.Drawing.Point(136, 8);
            this.object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.Name = "object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1";
            this.object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.SelectedValueEX = null;
            this.object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.SelectedValueEX_Int = null;
            this.object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.SelectedValueEX_Str = "";
            this.object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.Size = new System.Drawing.Size(60, 23);
            this.object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1.TabIndex = 29;
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetColumn.Location = new System.Drawing.Point(0, 0);
            this.btnSetColumn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(100, 35);
            this.btnSetColumn.TabIndex = 60;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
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
            this.cbPageSize.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new System.Drawing.Size(60, 23);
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
            this.comboBoxEx1.Size = new System.Drawing.Size(46, 23);
            this.comboBoxEx1.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(371, 112);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 64;
            this.label1.Text = "特殊分类";
            // 
            // cmbSpecialDrug
            // 
            this.cmbSpecialDrug.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbSpecialDrug.Font = new System.Drawing.Font("宋体", 11F);
            this.cmbSpecialDrug.FormattingEnabled = true;
            this.cmbSpecialDrug.Location = new System.Drawing.Point(440, 106);
            this.cmbSpecialDrug.Name = "cmbSpecialDrug";
            this.cmbSpecialDrug.Size = new System.Drawing.Size(245, 26);
            this.cmbSpecialDrug.TabIndex = 88;
            // 
            // UcSpecialDrugQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTop);
            this.Name = "UcSpecialDrugQuery";
            this.Size = new System.Drawing.Size(1052, 485);
            this.Load += new System.EventHandler(this.UcSpecialDrugQuery_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.page_list.ResumeLayout(false);
            this.page_list.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Designer-created controls; the query, paging and grid code above reads and binds them
        /// directly.
        /// </summary>
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlCenter;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Button btnSearch;
        private GridControl gridControlData;
        private GridView gridViewData;
        private Label labelBase5;
        private Label labelBase6;
        private Label labelBase7;
        private TextBoxEx txtRegMarks;
        private Label label7;
        private TextBoxEx txtFactory;
        private Label labelBase4;
        private Button btnReport;
        private Label labelBase1;
        private TextBoxEx txtGoodCode;
        private ComboBox cmBBType;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx1;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx object_b89b9081_b9b5_4ab7_93e5_d02cf12c20c1;
        private ComboBox cmbMiType;
        private ComboBox cmbSubType;
        private ComboBox cmbSpecialDrug;
        private Label label1;
    }
}
