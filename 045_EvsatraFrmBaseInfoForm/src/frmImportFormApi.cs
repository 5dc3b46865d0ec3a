/*
 * Lets the user search a product catalogue and import chosen rows as new goods records. The search
 * goes to the remote ApiElralorServer.GetProductInfo call, or to the local BLLGoodInfo query when
 * the offline box is checked. A search starts a BackgroundWorker whose DoWork reads the filters
 * through Invoke and fills ListGood; RunWorkerCompleted rebuilds the grid from ListGood, so grid
 * row i and ListGood[i] describe the same item, and later code relies on that. Ticked rows pass
 * unit, quantity, existence and duplicate checks, are saved with a first-approval record and
 * reported through actBack, and their local-code to remote-ID pairs are sent to the server by a
 * second worker. A search that returns exactly one row not already stored is ticked and imported
 * at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Frm.BaseInfoForm.GoodManage;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.DBUtility;
using Evsatra.Common.Query;
using Evsatra.Frm.GSPManage.DrugApv;
using Evsatra.Base.Utility;


namespace Evsatra.Frm.BaseInfoForm
{
    /// <summary>
    /// 名称：从外部卫生局导入货品对话框 
    /// 描述信息：从食品药品监督管理局导入药品信息
    /// </summary>
    public partial class frmImportFormApi : frmManageEx
    {
        /// <summary>
        /// Public field. BindListInfo declares a local of the same name, so searches read the
        /// keyword box rather than this field.
        /// </summary>
        public string moncode;
        /// <summary>
        /// A caller sets this to true to make btnBImport_Click refuse an import when more than one
        /// row is ticked.
        /// </summary>
        public bool IsChecks = false;
        /// <summary>
        /// Maps each generated local GoodCode to the YunUPID of the remote item it came from. It is
        /// created on the first import, filled in btnBImport_Click before each save, and read on
        /// another thread by codeDataSynchroniz_DoWork. Entries stay for the life of the form.
        /// </summary>
        private Dictionary<string, string> dicCodeList;
        /// <summary>
        /// Package-unit items loaded by BindUnit() and bound as the Unit column's data source; if
        /// this list or listRetailUnit is empty, the next row bind reloads both.
        /// </summary>
        List<ComboBoxItem> listUnit = new List<ComboBoxItem>();
        /// <summary>
        /// Retail-unit items loaded by BindUnit() and bound as the MinUnit column's data source.
        /// </summary>
        List<ComboBoxItem> listRetailUnit = new List<ComboBoxItem>();

        /// <summary>
        /// Index of the first ticked row that failed validation or already exists, or -1.
        /// UnPassRowCount and DataExistCount set it, btnBImport_Click jumps to that row and resets
        /// it, and while it is 0 or above the selection handler paints that row instead of the
        /// current one.
        /// </summary>
        int unPassRowIndex = -1;
        /// <summary>
        /// Current page of search results. BindDgvList adds grid rows in list order, so the factory
        /// address check and the import read ListGood[i] for grid row i; the list must not change
        /// between binding and import.
        /// </summary>
        List<EvsaTra.Base.Busi.Api.ElralorServer.Entity.DraneNixBase> ListGood = new List<EvsaTra.Base.Busi.Api.ElralorServer.Entity.DraneNixBase>();

        ArrayList StdGoods = new ArrayList();
        /// <summary>
        /// Goods service used for the offline search and count, the existence check, code
        /// generation, saving, and the catalogue-name lookups in SetB_MI_SUBType.
        /// </summary>
        GoodManage.JXC_Good_BaseInfoService BLLGoodInfo = new JXC_Good_BaseInfoService();
        /// <summary>
        /// Used only by AddToFirstApv to look up existing first-approval rows by GoodCode.
        /// </summary>
        readonly DrugApvService bllDAS = new DrugApvService();

        /// <summary>
        /// Keys of other rows, each formed by joining approval number, style, unit, pack quantity,
        /// name and factory with no separator. RefreshDupArray rebuilds it on every DuplicationData
        /// call.
        /// </summary>
        List<string> duplicateList = new List<string>();

        /// <summary>
        /// True until the first search completes. While it is true the selection and value-change
        /// handlers do nothing, so the first grid fill neither repaints rows nor resets quantities.
        /// </summary>
        bool isFirstBind = true;
        /// <summary>
        /// Row currently painted red, or -1 when none; the selection handler paints it black again
        /// when another row becomes current.
        /// </summary>
        int lastIndex = -1;

        /// <summary>
        /// Set just before the automatic single-result import. If that import saves nothing, it
        /// keeps btnBImport_Click from setting DialogResult to Retry. It is cleared after each
        /// import attempt that had ticked rows.
        /// </summary>
        bool isImport = false;
        /// <summary>
        /// Optional callback from the four-argument constructor, invoked once for each good that
        /// was saved.
        /// </summary>
        private Action<JXC_Good_BaseInfo> actBack = null;
        ArrayList RegValid = new ArrayList();

        

        /// <summary>
        /// Builds the controls only. The filter boxes keep their designer text and actBack stays
        /// null.
        /// </summary>
        public frmImportFormApi()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Pre-fills the three filter boxes and keeps the callback. The constructor does not start
        /// a search itself.
        /// </summary>
        public frmImportFormApi(string keyword, string goodname, string factory, Action<JXC_Good_BaseInfo> actBack)
        {
            this.InitializeComponent();
            this.actBack = actBack;
            this.txtBKeyword.Text = keyword;
            this.txtBGoodName.Text = goodname;
            this.txtBFactory.Text = factory;
        }

        /// <summary>
        /// Restores the saved offline choice, applies the shared grid and form styles, opens the
        /// tick column for editing, sets the page size, and only then attaches the page-change
        /// handler that re-runs the search.
        /// </summary>
        private void frmImportFormApi_Load(object sender, EventArgs e)
        {
            // "10" is the value chkOffline_CheckedChanged writes for the checked state. Any other
            // stored value, or none, leaves the box unchecked.
            if (RegisterHelper.Get("appform_import_good_online") == "10")
                chkOffline.Checked = true;

            StyleSet.SetDataGridView(this.dgvExImportList);
            StyleSet.SetManageEx(this);
            this.txtBKeyword.Select(0, 0);
            // The designer makes the whole grid read-only. Here the grid is opened and only the
            // tick column is unlocked, so every other column keeps its designer ReadOnly setting.
            dgvExImportList.ReadOnly = false;
            dgvExImportList.Columns["SelfSelect"].ReadOnly = false;


            SetOperBtnEnable();

            // Each later page change runs the search again through page_main_PageIndexChanged,
            // using this page size.
            page_main.PageSize = 15;
            page_main.PageIndexChanged += new WinFormPager.EventHandler(page_main_PageIndexChanged);
        }

        /// <summary>
        /// Returns true when at least one filter has text. The keyword box counts only when it
        /// holds something other than its grey hint, because the hint is stored as the box's actual
        /// Text.
        /// </summary>
        bool SearchCondition()
        {
            bool isExist = false;
            if (!string.IsNullOrEmpty(txtBKeyword.Text) && txtBKeyword.Text != "助记码/本位码/批准文号/商品条码")
            {
                isExist = true;

            }
            if (!string.IsNullOrEmpty(txtBFactory.Text))
            {
                isExist = true;
            }
            if (!string.IsNullOrEmpty(txtBGoodName.Text))
            {
                isExist = true;
            }
            return isExist;
        }


        /// <summary>
        /// The shared entry point for a search. It is wired to the search button and is also called
        /// with a null sender when the page changes.
        /// </summary>
        private void btnBAgainGet_Click(object sender, EventArgs e)
        {
            lblTips.Visible = false;
            if (!SearchCondition())
            {
                CommonUtil.ShowWarning("请输入查询条件！");
                return;
            }
            // Only a real search-button click resets to page 1. Page-change calls pass a null
            // sender and keep the page the pager just moved to.
            if (sender == btnBSearch) page_main.PageIndex = 1;
            // The button stays disabled until worker_DoWork re-enables it, so a second search
            // cannot start from this button while one is running.
            this.btnBSearch.Enabled = false;
            // A new worker is made for each search, and worker_RunWorkerCompleted disposes it.
            // worker_DoWork does not read the argument passed to RunWorkerAsync.
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            // worker_DoWork passes its control work to the UI thread through Invoke.
            Control.CheckForIllegalCrossThreadCalls = false;
            worker.WorkerReportsProgress = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            //任务完成后的操作  
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync(1);//触发DoWork操作，并传入参数1。
        }

        /// <summary>
        /// Runs on the worker thread. It reads the filters and paging in one Invoke, fetches one
        /// page from the remote API or the local database, and stores the rows in ListGood and the
        /// total in page_main on the UI thread. Exceptions are logged and leave ListGood as it was.
        /// </summary>
        void BindListInfo()
        {
            try
            {

                string moncode = null, goodname = null, factory = null;
                bool offline = false;
                int pageIndex = 0, pageSize = 0;
                this.Invoke((MethodInvoker)delegate
                {
                    // The hint text is sent as an empty keyword, so it never becomes a search
                    // term.
                    moncode = txtBKeyword.Text == "助记码/本位码/批准文号/商品条码" ? "" : this.txtBKeyword.Text;
                    //通用名
                    goodname = this.txtBGoodName.Text;
                    //厂家名称
                    factory = this.txtBFactory.Text;
                    offline = chkOffline.Checked;
                    pageIndex = page_main.PageIndex;
                    pageSize = page_main.PageSize;
                });
                if (!offline)
                {

                    EvsaTra.Base.Busi.Api.BackResult<int, List<EvsaTra.Base.Busi.Api.ElralorServer.Entity.DraneNixBase>> backResult = default;
                    // The remote call returns a success flag and fills backResult: Data holds the
                    // total record count for the pager, and Data1 holds the rows of the requested
                    // page.
                    bool isSuccess = EvsaTra.Base.Busi.Api.ElralorServer.ApiElralorServer.GetProductInfo(moncode, goodname, factory, pageIndex, pageSize, out backResult);

                    // A failed call shows a message on the UI thread, and execution then goes on
                    // to the Invoke below.
                    if (!isSuccess)
                    {
                        this.Invoke((MethodInvoker)delegate { MessageBox.Show("服务器错误！", "提示"); });
                    }

                    this.Invoke((MethodInvoker)delegate
                    {
                        page_main.RecordCount = backResult.Data;
                        // ListGood is replaced only when the result code is "200" and rows came
                        // back. Otherwise the previous page's rows stay in ListGood and are bound
                        // again.
                        if (backResult.ResultCode == "200" && backResult.Data1 != null)
                        {
                            ListGood = backResult.Data1;
                        }
                    });


                }
                else
                {
                    // Offline mode queries the local copy with the same filters and paging. The
                    // record count comes from a separate call that takes no filter arguments.
                    List<EvsaTra.Base.Busi.Api.ElralorServer.Entity.DraneNixBase> backResults = BLLGoodInfo.GetDraneNixBaseDB(moncode, goodname, factory, pageIndex, pageSize);
                    int recordCount = this.BLLGoodInfo.GetDraneNixBaseDBCount();
                    this.Invoke((MethodInvoker)delegate
                    {
                        page_main.RecordCount = recordCount;
                        ListGood = backResults;
                    });
                }


                // The grid has not been rebuilt at this point, so this reflects the old rows.
                // worker_RunWorkerCompleted calls SetOperBtnEnable again after rebuilding.
                this.Invoke((MethodInvoker)SetOperBtnEnable);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "下载数据失败", ex, true);
            }
        }

        /// <summary>
        /// Rebuilds the grid from ListGood, one row per item in list order. One row is painted red
        /// and has its tick cell selected: the first row whose barcode equals the keyword text, or
        /// row 0 when none does.
        /// </summary>
        void BindDgvList()
        {
            bool isExist = false;
            dgvExImportList.Rows.Clear();
            foreach (EvsaTra.Base.Busi.Api.ElralorServer.Entity.DraneNixBase tmpRow in ListGood)
            {
                int RowIndex = dgvExImportList.Rows.Add();
                DataGridViewRow row = dgvExImportList.Rows[RowIndex];

                // Makes sure both combo columns have their unit lists before ColumnEdit writes
                // values into this row.
                BindUnit(RowIndex);
                //dranenix-id

                row.Cells["ID"].Value = tmpRow.YunUPID;

                // The barcode is written into both the BarCode column and the hidden GbCode
                // column.
                row.Cells["BarCode"].Value = tmpRow.GoodBarCode;
                //DrugName 药品名称
                row.Cells[("ProductName")].Value = tmpRow.GoodName;
                //Manufacturer 生产厂家
                row.Cells[("Factory")].Value = tmpRow.FactoryName;
                //ApprovalCode 批准文号
                row.Cells[("ApvNo")].Value = tmpRow.ApprovalNo;
                //DosageForm 剂型
                row.Cells[("DoesType")].Value = (string.IsNullOrEmpty(tmpRow.DoesType) ? "" : tmpRow.DoesType);

                //Specification 规格
                row.Cells[("Style")].Value = tmpRow.GoodStyle;
                //PackSpec 包装数量
                row.Cells[("PackQty")].Value = tmpRow.PackingQty < 1 ? 0 : tmpRow.PackingQty;

                //ImportedProductCode 国药本位码
                row.Cells[("GbCode")].Value = tmpRow.GoodBarCode;
                //StandardCode 国药准字
                row.Cells[("GoodStdCode")].Value = tmpRow.GoodStdCode;

                // Sets the row's Unit and MinUnit combo values from the remote unit names, with
                // the "请选择" placeholder for empty names.
                ColumnEdit("1", RowIndex, tmpRow.GoodUnit, tmpRow.RetailUnit);

                // Only the first barcode match is highlighted; isExist stops later matches from
                // being marked.
                if (tmpRow.GoodBarCode == txtBKeyword.Text && !isExist)
                {
                    isExist = true;
                    dgvExImportList.Rows[RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                    row.Cells["SelfSelect"].Selected = true;
                    lastIndex = RowIndex;
                }
            }


            // Example: with the keyword ABC and no row whose barcode is ABC, row 0 is painted red
            // and lastIndex becomes 0.
            if (dgvExImportList.Rows.Count > 0)
            {
                if (!isExist)
                {
                    DataGridViewRow row = dgvExImportList.Rows[0];
                    dgvExImportList.Rows[0].DefaultCellStyle.ForeColor = Color.Red;
                    row.Cells["SelfSelect"].Selected = true;
                    lastIndex = 0;
                }
            }

        }

        /// <summary>
        /// Removes rows from the end one at a time, so each removal index stays valid, then
        /// repaints the grid.
        /// </summary>
        void ClearDgvList()
        {
            while (dgvExImportList.Rows.Count > 0)
            {
                this.dgvExImportList.Rows.RemoveAt(dgvExImportList.Rows.Count - 1);
            }
            this.dgvExImportList.Refresh();
        }

        /// <summary>
        /// Runs on the UI thread after the fetch. It rebuilds the grid and ends the first-bind
        /// state. If exactly one row came back and the goods service does not report it as already
        /// stored, it ticks that row and imports it straight away.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {

                BindDgvList();
                SetOperBtnEnable();

                 isFirstBind = false;
                if (dgvExImportList.Rows.Count == 1)
                {
                    // Row 0 and ListGood[0] are read together, relying on the grid having been
                    // built in list order.
                    object value = dgvExImportList.Rows[0].Cells["ProductName"].Value,
                           address = this.ListGood[0].FactoryAddress,
                           apvno = this.dgvExImportList.Rows[0].Cells["ApvNo"].Value,
                           stdcode = this.dgvExImportList.Rows[0].Cells["GoodStdCode"].Value;
                    // Nulls become empty strings so ToString() can be called. The fifth IsExist
                    // argument is null here, where DataExist passes the style.
                    value = (value == null) ? "" : value;
                    address = (address == null) ? "" : address;
                    apvno = (apvno == null) ? "" : apvno;
                    stdcode = (stdcode == null) ? "" : stdcode;
                    if (BLLGoodInfo.IsExist(value.ToString(), address.ToString(), apvno.ToString(), stdcode.ToString(), null))
                    {
                        CommonUtil.ShowWarning("此种商品在货品资料中已存在！");
                        return;
                    }
                    // Marks the automatic path, so an import that saves nothing does not set
                    // DialogResult to Retry.
                    isImport = true;
                    // SetSelected(true) ticks the row only if DataValid(int) passes. Otherwise
                    // btnBImport_Click finds nothing ticked and asks the user to choose a product.
                    this.btnBAllSelect_Click(null, null);
                    this.btnBImport_Click(null, null);
                }
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "列表数据加载错误", ex, true);
            }

            finally
            {
                // The worker is disposed whether or not binding threw.
                BackgroundWorker worker = sender as BackgroundWorker;
                if (worker !=null )
                {
                    worker.Dispose();
                }
            }

            // Hides the loading picture that worker_DoWork showed.
            this.pcB.Visible = false;
            this.pcB.Image = null;
        }

        /// <summary>
        /// Runs on the worker thread. The UI changes here are passed to the UI thread.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Shows the loading picture and disables select-all and import while the fetch runs.
            // SetOperBtnEnable later re-enables them according to the row count.
            this.Invoke((MethodInvoker)delegate
            {
                this.pcB.Visible = true;
                this.pcB.Image = this.pcB.InitialImage;

                this.btnBAllSelect.Enabled = false;
                this.btnBImport.Enabled = false;
            });
            BindListInfo();

            // The last step on the worker thread re-enables search, before
            // worker_RunWorkerCompleted runs on the UI thread.
            this.Invoke((MethodInvoker)delegate { this.btnBSearch.Enabled = true; });
        }

        /// <summary>
        /// Runs on the background worker started after an import. It sends every pair in
        /// dicCodeList to the server under Global.CorpCode, but only when the application reports
        /// an internet connection. With no pairs or no connection it does nothing, and only the
        /// success flag of the result is checked.
        /// </summary>
        private void codeDataSynchroniz_DoWork(object sender, DoWorkEventArgs e)
        {
            EvsaTra.Base.Busi.Api.BackResult<bool> backResult = default;
            if (dicCodeList != null && dicCodeList.Count > 0)
            {
                if (Global.GetInstance().IsConnectInternet)
                {
                    bool isSuccess = EvsaTra.Base.Busi.Api.ElralorServer.ApiElralorServer.ELRALORDataSynchroniz(Global.CorpCode, dicCodeList, out backResult);
                    if (!isSuccess)
                    {
                        MessageBox.Show("服务器同步数据出错！", "提示");
                    }
                }

            }

        }

        /// <summary>
        /// Loads the package and retail unit lists from ComboBoxItemService. The second GetUnitList
        /// argument, 1 for listUnit and 0 for listRetailUnit, is the only difference between the
        /// two calls. A failure is logged, and any list not yet assigned keeps its old contents.
        /// </summary>
        private void BindUnit()
        {
            try
            {
                ComboBoxItemService comboBoxSe = new ComboBoxItemService();
                string[][] strWhere = new string[1][];
                strWhere[0] = new string[2];
                strWhere[0][0] = "IsPackUnit";
                strWhere[0][1] = "1";
                listUnit = comboBoxSe.GetUnitList(0, 1, null);
                strWhere[0][1] = "0";
                listRetailUnit = comboBoxSe.GetUnitList(0, 0, null);
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "单位获取失败！", ex, false);
            }
        }

        /// <summary>
        /// Reloads the lists if either is empty, then binds the whole Unit and MinUnit columns. The
        /// row index is not used, so each call during BindDgvList rebinds the column for all rows.
        /// </summary>
        private void BindUnit(int RowIndex)
        {
            try
            {
                if (listUnit.Count < 1 || listRetailUnit.Count < 1)
                {
                    BindUnit();
                }
                // A list must have more than one item to be bound. With a single item the column
                // gets no data source, and ColumnEdit then writes no unit values.
                if (listUnit.Count > 1)
                {
                    DataGridViewComboBoxColumn unit = dgvExImportList.Columns["Unit"] as DataGridViewComboBoxColumn;
                    unit.DataSource = listUnit;
                    // Text serves as both the stored and the shown value, so cell values are unit
                    // names, which is what ColumnEdit writes and btnBImport_Click saves.
                    unit.ValueMember = "Text";
                    unit.DisplayMember = "Text";
                }
                if (listRetailUnit.Count > 1)
                {
                    DataGridViewComboBoxColumn minUnit = dgvExImportList.Columns["MinUnit"] as DataGridViewComboBoxColumn;
                    minUnit.DataSource = listRetailUnit;
                    minUnit.ValueMember = "Text";
                    minUnit.DisplayMember = "Text";
                }
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "主单位和拆零单位绑定失败！", ex, false);
            }
        }

        /// <summary>
        /// 包装单位、拆零单位赋值
        /// </summary>
        /// <param name="RowIndex"></param>
        private void ColumnEdit(string DataFrom, int RowIndex, string strUnit, string strMinUnit)
        {
            //rowIndex大于-1 且 小于dgvExImportList最大行数

            if (RowIndex >= 0 && RowIndex <= this.dgvExImportList.Rows.Count - 1)
            {
                // Rows outside the grid are ignored. A cell with no data source triggers a column
                // rebind, and the values are set only when both cells have a source afterwards.
                DataGridViewRow row = this.dgvExImportList.Rows[RowIndex];
                DataGridViewComboBoxCell unitCell = row.Cells["Unit"] as DataGridViewComboBoxCell;
                DataGridViewComboBoxCell minUnitCell = row.Cells["MinUnit"] as DataGridViewComboBoxCell;
                if ((unitCell.DataSource == null) || (minUnitCell.DataSource == null))
                {
                    //主单位、拆零单位绑定
                    BindUnit(RowIndex);
                }
                //给包装单位赋值
                if ((unitCell.DataSource != null) && (minUnitCell.DataSource != null))
                {
                    // Names are trimmed before being written, and an empty name becomes the "请选择"
                    // placeholder, which DataValid rejects for the main unit.
                    unitCell.Value = string.IsNullOrEmpty(strUnit) ? "请选择" : strUnit.Trim();
                    minUnitCell.Value = string.IsNullOrEmpty(strMinUnit) ? "请选择" : strMinUnit.Trim();
                }
            }
        }

        /// <summary>
        /// 验证行数据
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private bool DataValid(int rowIndex)
        {
            // A negative index counts as valid, so callers that have no row get true.
            if (rowIndex < 0)
            {
                return true;
            }
            DataGridViewRow row = dgvExImportList.Rows[rowIndex];
            // An unticked row is always valid. A ticked row needs a chosen main unit and a pack
            // quantity that is neither empty nor "0".
            object oSelfSelect = row.Cells["SelfSelect"].Value;
            //选中此行
            if (oSelfSelect != null && "True" == oSelfSelect.ToString())
            {
                object oStyle = row.Cells["Style"].Value;
                object oApvNo = row.Cells["ApvNo"].Value;
                // EditedFormattedValue is read so that a value still being edited in the cell is
                // checked, not only the committed one.
                object oPackQty = row.Cells["PackQty"].EditedFormattedValue;
                object oUnit = row.Cells["Unit"].EditedFormattedValue;
                string strStyle = oStyle == null ? string.Empty : oStyle.ToString();
                string strApvNo = oApvNo == null ? string.Empty : oApvNo.ToString();
                string packQty = oPackQty == null ? string.Empty : oPackQty.ToString();
                string mainUnit = oUnit == null ? string.Empty : oUnit.ToString();
                string errorMsg = string.Empty;
                // Example: a ticked row with unit "请选择" or quantity "0" returns false, while an
                // unticked row with the same values returns true.
                if (string.IsNullOrEmpty(mainUnit) || mainUnit == "请选择" || string.IsNullOrEmpty(packQty) || packQty == "0")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns "name|factory" for a ticked row that BLLGoodInfo.IsExist reports as already
        /// stored. Unticked rows, negative indexes and rows not found give an empty string.
        /// </summary>
        private string DataExist(int rowIndex)
        {
            if (rowIndex < 0)
            {
                return string.Empty;
            }
            DataGridViewRow row = dgvExImportList.Rows[rowIndex];
            object oSelfSelect = row.Cells["SelfSelect"].Value;
            //选中此行
            if (oSelfSelect != null && "True" == oSelfSelect.ToString())
            {
                // The factory address comes from ListGood at the same index, because the grid has
                // no address column.
                object value = dgvExImportList.Rows[rowIndex].Cells["ProductName"].Value,
                       address = this.ListGood[rowIndex].FactoryAddress,
                       apvno = this.dgvExImportList.Rows[rowIndex].Cells["ApvNo"].Value,
                       stdcode = this.dgvExImportList.Rows[rowIndex].Cells["GoodStdCode"].Value,
                       style = this.dgvExImportList.Rows[rowIndex].Cells["Style"].Value;

                value = (value == null) ? "" : value;
                address = (address == null) ? "" : address;
                apvno = (apvno == null) ? "" : apvno;
                stdcode = (stdcode == null) ? "" : stdcode;
                style = (style == null) ? "" : style;
                if (BLLGoodInfo.IsExist(value.ToString(), address.ToString(), apvno.ToString(), stdcode.ToString(),style.ToString()))
                {
                    // For a ticked row named A from factory B this gives "A|B", which
                    // btnBImport_Click joins with commas into its error message.
                    return value + "|" + dgvExImportList.Rows[rowIndex].Cells["Factory"].Value;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// The strict check run on committed values during import. The unit must be chosen, the
        /// pack quantity must be digits only with a value from 1 to 999999, and the row's key must
        /// not clash with another row through DuplicationData.
        /// </summary>
        private bool DataValid(DataGridViewRow dgvRow, out string errorMsg)
        {
            errorMsg = string.Empty;
            //主单位
            object oUnit = dgvRow.Cells["Unit"].Value;
            //包装数量
            object oPackQty = dgvRow.Cells["PackQty"].Value;
            //批准文号
            object oApvNo = dgvRow.Cells["ApvNo"].Value;
            //规格
            object oStyle = dgvRow.Cells["Style"].Value;
            object oProduName = dgvRow.Cells["ProductName"].Value;
            object oFactory = dgvRow.Cells["Factory"].Value;

            string strApvNo = oApvNo == null ? string.Empty : oApvNo.ToString();
            string strStyle = oStyle == null ? string.Empty : oStyle.ToString();
            // Checks run in order and stop at the first failure. The digits-only pattern ^[0-9]*$
            // rejects signs, spaces and decimal points before any number conversion is tried.
            if (oUnit == null)
            {
                errorMsg = "包装单位不能为空！";
                return false;
            }
            else if (string.IsNullOrEmpty(oUnit.ToString()) || oUnit.ToString() == "请选择")
            {
                errorMsg = "包装单位不能为空！";
                return false;
            }
            else if (oPackQty == null)
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }
            else if (string.IsNullOrEmpty(oPackQty.ToString()))
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }
            else if (!System.Text.RegularExpressions.Regex.IsMatch(oPackQty.ToString(), "^[0-9]*$"))
            {
                errorMsg = "包装数量必须是大于等于1的整数！";
                return false;
            }
            else if (!(oPackQty.ToString().Length <= 7 && Convert.ToInt32(oPackQty.ToString()) >= 1) || Convert.ToInt32(oPackQty.ToString()) > 999999)
            {
                // Reached when the text is longer than seven characters, below 1 or above 999999.
                // The length is tested first, so Convert.ToInt32 never sees more than seven
                // digits. For example, "0" fails the lower bound, "1000000" passes the length test
                // but fails the upper bound, and "12" passes.
                errorMsg = "包装数量必须是大于等于1且小于999999的整数！";
                return false;
            }
            // oFactory is converted without a null check, so its cell must hold a value by now.
            return !this.DuplicationData(strApvNo, strStyle, oUnit.ToString(), oPackQty.ToString(), oProduName?.ToString(), oFactory.ToString(), out errorMsg);
        }

        /// <summary>
        /// 全选、取消全选
        /// </summary>
        /// <param name="SelectedFlag">true全选false取消全选</param>
        private void SetSelected(bool SelectedFlag)
        {
            // Writes the flag into every row's tick cell. When ticking, a row that fails
            // DataValid(int) is unticked again, so select-all only ticks rows that have a unit and
            // a pack quantity.
            for (int row = 0; row < dgvExImportList.Rows.Count; row++)
            {
                DataGridViewRow dgvRow = dgvExImportList.Rows[row];
                (dgvRow.Cells["SelfSelect"] as DataGridViewCheckBoxCell).Value = SelectedFlag;
                if (SelectedFlag && !DataValid(row))
                {
                    (dgvRow.Cells["SelfSelect"] as DataGridViewCheckBoxCell).Value = false;
                    continue;
                }
                // These locals are read but never used.
                string PackQty = dgvRow.Cells["PackQty"].Value?.ToString(),
                    Unit = dgvRow.Cells["Unit"].Value?.ToString(),
                    ApvNo = dgvRow.Cells["ApvNo"].Value?.ToString(),
                    Style = dgvRow.Cells["Style"].Value?.ToString(),
                    ProductName = dgvRow.Cells["ProductName"].Value?.ToString(),
                    Factory = dgvRow.Cells["Factory"].Value?.ToString();
            }

        }

        /// <summary>
        /// 设置操作按钮的enabled状态
        /// </summary>
        private void SetOperBtnEnable()
        {
            // Select-all and import are enabled exactly when the grid has at least one row.
            if(!(dgvExImportList.Rows.Count > 0))
            {
                btnBAllSelect.Enabled = false;
                btnBImport.Enabled = false;
            }
            else
            {
                btnBAllSelect.Enabled = true;
                btnBImport.Enabled = true;
            }

            // The descriptive columns are locked again on each call, because Load makes the grid
            // editable.
            dgvExImportList.Columns["ProductName"].ReadOnly = true;
            dgvExImportList.Columns["Factory"].ReadOnly = true;
            dgvExImportList.Columns["DoesType"].ReadOnly = true;
            dgvExImportList.Columns["Style"].ReadOnly = true;
            dgvExImportList.Columns["ApvNo"].ReadOnly = true;
            dgvExImportList.Columns["BarCode"].ReadOnly = true;
        }

        /// <summary>
        /// 根据传入的药品商品类型 判断 批准文号类型，剂型和规格是否需要导入
        /// </summary>
        /// <param name="strBType"></param>
        /// <returns></returns>
        public void SetB_MI_SUBType(JXC_Good_BaseInfo EntityTemp, EvsaTra.Base.Busi.Api.ElralorServer.Entity.DraneNixBase yun_up_base)
        {

            // Derives classification fields on EntityTemp from the remote BType string. BType must
            // have at least one character: the first is dropped, and the rest is split on '|'.
            // Each part is filed by its second character ('0' to key 0, '2' to key 1, '1' to key
            // 2), keeping the first part seen for each key. Example: "#00010203|01020304" gives
            // key 0 "00010203" and key 2 "01020304"; the loop sets DrugType 0 from "0102", and the
            // first part sets BType "化学药品和生物制品", with MiType and SubType looked up from "000102"
            // and "00010203".
            Dictionary<int, string> di = new Dictionary<int, string>();
            string retstr = yun_up_base.BType.Substring(1);
            string[] rets = retstr.Split('|');
            for (int i = 0; i < rets.Count(); i++)
            {
                //西药
                if (rets[i].Substring(1, 1) == "0")
                {
                    Dictionary<int, string> di2 = new Dictionary<int, string>();
                    if (!di.ContainsKey(0)) di.Add(0, rets[i]);
                }
                //中成药
                else if (rets[i].Substring(1, 1) == "1")
                {
                    Dictionary<int, string> di2 = new Dictionary<int, string>();
                    if (!di.ContainsKey(2)) di.Add(2, rets[i]);
                }
                //中药材
                else if (rets[i].Substring(1, 1) == "2")
                {
                    Dictionary<int, string> di2 = new Dictionary<int, string>();
                    if (!di.ContainsKey(1)) di.Add(1, rets[i]);
                }
            }


            // Ordering by key makes di.First() below pick the lowest key present, so a key-0 part
            // wins over key 1, and key 1 over key 2.
            di = (from r in di orderby r.Key select r).ToDictionary(r => r.Key, r => r.Value);

            // When no part has one of the three handled second characters, di is empty and the
            // entity is left untouched.
            if (di.Count > 0)
            {


                //特殊药品
                foreach (var item in di.Values)
                {
                    // Every kept part is checked against these prefixes in key order, so a later
                    // part overwrites DrugType or SpecialDrgType set by an earlier one. Each kept
                    // part needs at least four characters, and six for the branches that compare
                    // six.
                    if (item.Substring(0, 4) == "0101")
                    {
                        //西药非处方药
                        EntityTemp.DrugType = 1;
                    }
                    else if (item.Substring(0, 4) == "0102")
                    {
                        EntityTemp.DrugType = 0;//西药处方药
                    }
                    else if (item.Substring(0, 6) == "020101")
                    {
                        EntityTemp.SpecialDrgType = 1;//蛋白同化制剂
                    }
                    else if (item.Substring(0, 6) == "020102")
                    {
                        EntityTemp.SpecialDrgType = 2;//肽类制剂
                    }
                    else if (item.Substring(0, 4) == "0202")//麻醉药品，
                    {
                        EntityTemp.SpecialDrgType = 4;
                    }
                    else if (item.Substring(0, 4) == "0203")//含麻复方
                    {
                        EntityTemp.SpecialDrgType = 0;
                    }
                    else if (item.Substring(0, 4) == "0204")//精神精神药品,
                    {
                        EntityTemp.SpecialDrgType = 3;
                    }
                }
                //西药，中成药，中药材类型判断
                string scopeclass = di.First().Value;
                // For these three prefixes the first part sets BType, and GetCataName fills MiType
                // and SubType from its first six and eight characters, so the part must have at
                // least eight characters.
                if (scopeclass.Substring(0, 4) == "0001"
                    || scopeclass.Substring(0, 4) == "0002"
                    || scopeclass.Substring(0, 4) == "0003")
                {
                    if (scopeclass.Substring(0, 4) == "0001")
                    {
                        EntityTemp.BType = "化学药品和生物制品";
                    }
                    if (scopeclass.Substring(0, 4) == "0002")
                    {
                        EntityTemp.BType = "中成药";
                    }
                    if (scopeclass.Substring(0, 4) == "0003")
                    {
                        EntityTemp.BType = "中药饮片";
                    }
                    EntityTemp.MiType = BLLGoodInfo.GetCataName(scopeclass.Substring(0, 6));
                    EntityTemp.SubType = BLLGoodInfo.GetCataName(scopeclass.Substring(0, 8));
                }
                else if (scopeclass.Substring(0, 4) == "0101")
                {
                    //非处方用药
                    scopeclass = "0004" + scopeclass.Substring(4, scopeclass.Length - 4);
                    // scopeclass now starts with "0004" in place of "0101", so the catalogue
                    // lookups below use the rewritten code.
                    EntityTemp.BType = "处方药";
                    EntityTemp.MiType = BLLGoodInfo.GetCataName(scopeclass.Substring(0, 6));
                    EntityTemp.SubType = BLLGoodInfo.GetCataName(scopeclass.Substring(0, 8));
                }
                else if (scopeclass.Substring(0, 4) == "0102")
                {
                    // The first four characters are replaced before the lookups. For example,
                    // "01020304" becomes "00050304", and GetCataName is called with "000503" and
                    // "00050304".
                    scopeclass = "0005" + scopeclass.Substring(4, scopeclass.Length - 4);
                    EntityTemp.BType = "非处方药";
                    EntityTemp.MiType = BLLGoodInfo.GetCataName(scopeclass.Substring(0, 6));
                    EntityTemp.SubType = BLLGoodInfo.GetCataName(scopeclass.Substring(0, 8));
                }
                else
                {
                    //特殊药品
                    EntityTemp.BType = "特殊药品";
                    // Any other prefix counts as a special drug. MiType and SpecialDrgType are set
                    // only for the prefixes tested below, so an unlisted prefix keeps the values
                    // set in the loop above.
                    if (scopeclass.Substring(0, 4) == "0201")
                    {
                        if (scopeclass.Substring(0, 6) == "020101")
                        {
                            EntityTemp.MiType = "蛋白同化制剂";
                            EntityTemp.SpecialDrgType = 1;
                            EntityTemp.DrugType = 1;//特殊药品里面的蛋白类，肽类的药品类型都必须为西药非处方药
                        }
                        if (scopeclass.Substring(0, 6) == "020102")
                        {
                            EntityTemp.MiType = "肽类制剂";
                            EntityTemp.SpecialDrgType = 2;
                        }
                    }
                    if (scopeclass.Substring(0, 4) == "0202")
                    {
                        EntityTemp.MiType = "麻醉药品";
                        EntityTemp.SpecialDrgType = 4;
                        EntityTemp.DrugType = 1;//特殊药品里面的蛋白类，肽类的药品类型都必须为西药非处方药
                    }

                    if (scopeclass.Substring(0, 4) == "0203")
                    {
                        EntityTemp.MiType = "含麻复方";
                        EntityTemp.SpecialDrgType = 0;
                        EntityTemp.DrugType = 1;//特殊药品里面的蛋白类，肽类的药品类型都必须为西药非处方药
                    }

                    if (scopeclass.Substring(0, 4) == "0204")
                    {
                        EntityTemp.MiType = "精神类药品";
                        EntityTemp.SpecialDrgType = 3;
                        EntityTemp.DrugType = 1;//特殊药品里面的蛋白类，肽类的药品类型都必须为西药非处方药
                    }
                }

                // This is set only when at least one part was classified, together with the fields
                // above.
                EntityTemp.IsUpDate_BMS = true;
            }


        }

        /// <summary>
        /// Maps a goods-type name to its code; any other name, including null, gives 6.
        /// </summary>
        private int GetGoodTypeByName(string goodName)
        {
            int type = 6;
            switch (goodName)
            {
                case "药品": type = 0; break;
                case "器械": type = 1; break;
                case "化妆品": type = 2; break;
                case "保健品": type = 3; break;
                case "食品": type = 4; break;
                case "中药饮片": type = 5; break;
                default: type = 6; break;
            }
            return type;
        }

        /// <summary>
        /// Maps a prescription-type name to its code; unknown or null names give -1.
        /// btnBImport_Click stores the result directly in DrugType.
        /// </summary>
        private int GetDrugTypeByName(string drugName)
        {
            int type = -1;
            switch (drugName)
            {
                case "非处方": type = 0; break;
                case "处方": type = 1; break;
                case "双规": type = 2; break;

                default: type = -1; break;
            }
            return type;
        }

        /// <summary>
        /// Uses the same name-to-code pairs that SetB_MI_SUBType assigns; for example, 麻醉药品 gives 4
        /// in both. Any other name gives -1.
        /// </summary>
        private int GetSpecialDrgTypeByName(string drugName)
        {
            int type = -1;
            switch (drugName)
            {
                case "含麻复方": type = 0; break;
                case "蛋白同化制剂": type = 1; break;
                case "肽类制剂": type = 2; break;
                case "精神类药品": type = 3; break;
                case "麻醉药品": type = 4; break;
                case "抗生素药品": type = 5; break;
                default: type = -1; break;
            }
            return type;
        }

        /// <summary>
        /// Unknown or null names fall back to 0, the same code as 常温区, so a missing condition is
        /// stored as that zone.
        /// </summary>
        private int GetStorageConditionByName(string storageName)
        {
            int typeTemp = 0;
            switch (storageName)
            {
                case "常温区": typeTemp = 0; break;
                case "阴凉区": typeTemp = 1; break;
                case "冷藏区": typeTemp = 2; break;
                default: typeTemp = 0; break;
            }
            return typeTemp;
        }

        /// <summary>
        /// Builds "style*rate/unit". The style prefix is kept only when it is non-empty, has at
        /// most ten characters and does not contain 复方; without a unit the result is empty.
        /// Example: ("10mg", "盒", 12) gives "10mg*12/盒", and ("复方X", "盒", 12) gives "12/盒".
        /// </summary>
        private string UpdateStyle(string style, string unit, int rate)
        {
            string growTxt = string.Empty;
            if (!string.IsNullOrEmpty(style) && !style.Contains("复方"))
            {
                if (style.Length <= 10)
                    growTxt = style + "*";
            }
            growTxt = growTxt + rate;
            if (!string.IsNullOrEmpty(unit))
            {
                growTxt = growTxt + "/" + unit;
                return growTxt;
            }
            else
                return "";
        }
        /// <summary>
        /// 验证列是否合理
        /// </summary>
        /// <returns></returns>
        private int UnPassRowCount()
        {
            try
            {
                // Counts rows failing DataValid(int), which fails only ticked rows, and stores the
                // first failing index in unPassRowIndex; later failures keep that first index.
                int unPassCount = 0;
                for (int i = 0; i < this.dgvExImportList.Rows.Count; i++)
                {
                    if (!DataValid(i))
                    {
                        unPassCount++;
                        unPassRowIndex = (unPassCount == 1) ? i : unPassRowIndex;
                    }
                }
                return unPassCount;
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "判断数据行是否有效过程中出现异常", ex, false);
                // On an exception the failure count is reported as 0.
                return 0;
            }
        }

        ArrayList DataExistCount()
        {
            // Collects DataExist results for every row. Since DataExist skips unticked rows, only
            // ticked rows already stored are listed, and the first one's index goes into the same
            // unPassRowIndex field UnPassRowCount uses.
            ArrayList existsList = new ArrayList();
            try
            {
                int existCount = 0;
                for (int i = 0; i < this.dgvExImportList.Rows.Count; i++)
                {
                    string existTemp = DataExist(i);
                    if (!string.IsNullOrEmpty(existTemp))
                    {
                        existCount++;
                        unPassRowIndex = (existCount == 1) ? i : unPassRowIndex;
                        existsList.Add(existTemp);
                    }

                }
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "判断数据行是否存在过程中出现异常", ex, false);
                // On an exception any partial list is emptied, so the caller sees no existing
                // rows.
                if (existsList != null && existsList.Count > 0)
                    existsList.Clear();
            }
            return existsList;
        }

        /// <summary>
        /// 验证行数据是否重复
        /// </summary>
        /// <param name="ApvNo">批准文号</param>
        /// <param name="Style">规格</param>
        /// <param name="Unit">单位</param>
        /// <param name="ConvertRate">转换系数</param>
        /// <param name="ProductName">药品名称</param>
        /// <param name="Factory">厂家</param>
        /// <param name="ErrorMsg">异常信息</param>
        /// <returns></returns>
        private bool DuplicationData(string ApvNo, string Style, string Unit, string ConvertRate, string ProductName, string Factory, out string ErrorMsg)
        {
            // Builds the row key by joining the six values with no separator, then returns true
            // with a message if another row already has that key or RegValid holds it. Example:
            // approval "A1", style "5mg", unit "盒", quantity "10", name "N" and factory "F" give
            // the key "A15mg盒10NF".
            ErrorMsg = string.Empty;
            StringBuilder sbTemp = new StringBuilder();
            sbTemp.Append(ApvNo);
            sbTemp.Append(Style);
            sbTemp.Append(Unit);
            sbTemp.Append(ConvertRate);
            sbTemp.Append(ProductName);
            sbTemp.Append(Factory);
            // The list is rebuilt on every call, so it reflects the grid at the moment of
            // checking.
            RefreshDupArray();
            if (duplicateList.Contains(sbTemp.ToString()))
            {
                ErrorMsg = "数据重复，请重新设置！";
                return true;
            }
            if (RegValid.Contains(ApvNo + Style + Unit + ConvertRate + ProductName + Factory))
            {
                ErrorMsg = "此货品资料已存在！";
                return true;
            }
            return false;
        }

        private void RefreshDupArray()
        {
            try
            {
                // Collects the keys of unticked rows other than the current cell's row that have a
                // quantity and a unit set. An exception is logged and leaves the keys collected so
                // far.
                duplicateList = new List<string>();

                for (int i = 0; i < this.dgvExImportList.Rows.Count; i++)
                {
                    // The row being checked is skipped so it is not compared with itself.
                    // CurrentCell must be non-null here.
                    if (i == this.dgvExImportList.CurrentCell.RowIndex)
                        continue;

                    DataGridViewRow row = dgvExImportList.Rows[i];
                    if (Convert.ToBoolean(row.Cells["SelfSelect"].Value) == false)
                    {
                        string DataFrom = row.Cells["DataFrom"].Value.ToString();
                        string PackQty = row.Cells["PackQty"].Value.ToString();
                        string Unit = row.Cells["Unit"].Value.ToString();

                        // string.Compare compares text, not numbers: "0" and "05" sort before "1"
                        // and are left out, while "1" and "10" are kept. The placeholder unit also
                        // keeps a row out of the list.
                        if (!string.IsNullOrEmpty(PackQty) && string.Compare(PackQty, "1") >= 0 && !string.IsNullOrEmpty(Unit) && Unit != "请选择")
                        {
                            string ApvNo = row.Cells["ApvNo"].Value.ToString();
                            string Style = row.Cells["Style"].Value.ToString(),
                                ProductName = row.Cells["ProductName"].Value.ToString(),
                                Factory = row.Cells["Factory"].Value.ToString();

                            duplicateList.Add(ApvNo + Style + Unit + PackQty + ProductName + Factory);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "收集数据信息失败！", ex, false);
            }

        }

        private void AddToFirstApv(JXC_Good_BaseInfo goodList)
        {
            try
            {
                // Adds a first-approval record unless one with the same GoodCode already exists.
                // Single quotes in the code are doubled before it is placed in the filter text, so
                // the string literal stays intact. A failure is logged, not thrown, so a saved
                // good can end up without this record.
                List<JXC_Good_FirstApvTable> firstList = bllDAS
                .GetList(string.Format("JXC_Good_FirstApvTable.GoodCode = '{0}'", (goodList.GoodCode ?? string.Empty).Replace("'", "''")), 1, 100, "GoodCode");
                if (firstList == null || firstList.Count == 0)
                {
                    JXC_Good_FirstApvTable firstApv = new JXC_Good_FirstApvTable();
                    firstApv.GoodCode = goodList.GoodCode;
                    firstApv.GoodName = goodList.GoodName;
                    firstApv.ProductName = goodList.ProductName;
                    firstApv.CreateTime = CommonService.GetInstance().GetNow();
                    firstApv.EditTime = CommonService.GetInstance().GetNow();
                    firstApv.EditUserID = Global.GetInstance().UserInfo.ID;
                    firstApv.EditUserName = Global.GetInstance().UserInfo.UserName;
                    BLLGoodInfo.AddFstApv(firstApv);
                }
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage.PurchasePlan", "药品首营信息添加失败！", ex, true);
            }
        }

        #region 控件事件

        /// <summary>
        /// Clears the grey hint and switches to black text when the box still shows the hint.
        /// </summary>
        private void txtBKeyword_Enter(object sender, EventArgs e)
        {
            if (this.txtBKeyword.Text == "助记码/本位码/批准文号/商品条码")
            {
                this.txtBKeyword.Text = "";
                this.txtBKeyword.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// KeyDown clears the hint before the typed key lands, and KeyUp puts it back when the box
        /// becomes empty, for example after the last character is deleted; together they keep the
        /// hint whenever the box would be blank.
        /// </summary>
        private void txtBKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.txtBKeyword.Text == "助记码/本位码/批准文号/商品条码")
            {
                this.txtBKeyword.Text = "";
                this.txtBKeyword.ForeColor = Color.Black;
            }
        }

        private void txtBKeyword_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.txtBKeyword.Text == "")
            {
                this.txtBKeyword.Text = "助记码/本位码/批准文号/商品条码";
                this.txtBKeyword.ForeColor = Color.Gainsboro;
            }
        }

        private void txtBKeyword_Leave(object sender, EventArgs e)
        {
            if (this.txtBKeyword.Text == "")
            {
                this.txtBKeyword.Text = "助记码/本位码/批准文号/商品条码";
                this.txtBKeyword.ForeColor = Color.Gainsboro;
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBAllSelect_Click(object sender, EventArgs e)
        {
            // Ticks every row that passes DataValid(int); the others are left unticked.
            SetSelected(true);
        }


        /// <summary>
        /// 取消全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBCancelSelect_Click(object sender, EventArgs e)
        {
            SetSelected(false);
        }

        /// <summary>
        /// 导入选中商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBImport_Click(object sender, EventArgs e)
        {
            // Moves focus to the keyword box, away from the grid, before the rows are read.
            this.txtBKeyword.Focus();
            // When the caller set IsChecks, more than one ticked row stops the import before any
            // validation.
            if (this.IsChecks)
            {
                int count = 0;
                for (int i = 0; i < dgvExImportList.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvExImportList.Rows[i].Cells["SelfSelect"].Value))
                    {
                        count++;
                    }
                }
                if (count > 1)
                {
                    CommonUtil.ShowInformation("只能选择一个商品！");
                    return;
                }
            }

            // Any ticked row with a missing unit or quantity blocks the whole import first, then
            // any ticked row already stored does. In either case the grid jumps to the recorded
            // row, and unPassRowIndex is reset so the selection handler stops forcing that row.
            int RowCount = UnPassRowCount();
            ArrayList dataExists = DataExistCount();

            if (RowCount > 0)
            {
                CommonUtil.ShowError(string.Format("有{0}条记录不合法，单位不能为空且包装数量必须是大于0的整数", RowCount));
                dgvExImportList.CurrentCell = dgvExImportList.Rows[unPassRowIndex].Cells["SelfSelect"];
                unPassRowIndex = -1;
            }
            else if (dataExists != null && dataExists.Count > 0)
            {
                CommonUtil.ShowError(string.Format("有{0}条记录({1})已存在", dataExists.Count, string.Join(",", dataExists.ToArray(typeof(string)) as string[])));
                dgvExImportList.CurrentCell = dgvExImportList.Rows[unPassRowIndex].Cells["SelfSelect"];
                unPassRowIndex = -1;
            }
            else
            {
                // For each ticked row, the remote item is copied into a new entity, the row is
                // checked with DataValid(row, out), the unit and quantity are taken from the grid,
                // a code is generated, and the entity is saved. count tracks successful saves;
                // sucImportCount tracks ticked rows reached.
                string importIds = string.Empty;
                int count = 0, sucImportCount = 0;
                JXC_S_User userInfo = Global.GetInstance().UserInfo;
                decimal gradeRate = Global.Instance.GradeRate;
                List<JXC_B_MonCodeMap> monmaplist = new List<JXC_B_MonCodeMap>();

                if (dicCodeList == null)
                    dicCodeList = new Dictionary<string, string>();

                for (int i = 0; i < dgvExImportList.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvExImportList.Rows[i].Cells["SelfSelect"].Value))
                    {
                        sucImportCount++;
                        EvsaTra.Base.Busi.Api.ElralorServer.Entity.DraneNixBase yun_up_base = new EvsaTra.Base.Busi.Api.ElralorServer.Entity.DraneNixBase();

                        // The freshly made DraneNixBase is replaced at once by the list item at
                        // the same index as the grid row.
                        yun_up_base = ListGood[i];

                        JXC_Good_BaseInfo EntityTemp = new JXC_Good_BaseInfo();

                        // Each of the two names falls back on the other when empty. A blank DoCode
                        // is generated from GoodName by ConvertToPy.
                        EntityTemp.GoodName = string.IsNullOrEmpty(yun_up_base.GoodName) ? yun_up_base.ProductName : yun_up_base.GoodName;
                        EntityTemp.ProductName = string.IsNullOrEmpty(yun_up_base.ProductName) ? yun_up_base.GoodName : yun_up_base.ProductName;
                        EntityTemp.DoCode = string.IsNullOrEmpty(yun_up_base.DoCode) ? Base.Utility.ConvertToPy.GetSpellStringLower(yun_up_base.GoodName, true) : yun_up_base.DoCode;

                        EntityTemp.Category = yun_up_base.GoodCategory;
                        // GoodsType 商品类型：普通药品，医疗器械,OTC，处方药 都是药品
                        int type = 6;
                        // int.TryParse sets type to 0 when parsing fails, so the 6 assigned above
                        // does not survive a null or non-numeric GoodType.
                        int.TryParse(yun_up_base.GoodType, out type);
                        EntityTemp.GoodType = type;

                        EntityTemp.DrugType = GetDrugTypeByName(yun_up_base.DrugType);
                        EntityTemp.DoesType = yun_up_base.DoesType;
                        EntityTemp.ApvNo = yun_up_base.ApprovalNo;
                        EntityTemp.ApvNoValidity = yun_up_base.ApvNoValidity;
                        EntityTemp.GoodBarCode = yun_up_base.GoodBarCode;

                        EntityTemp.GoodStdCode = yun_up_base.GoodStdCode;
                        EntityTemp.Style = yun_up_base.GoodStyle;

                        // Unit and ConvertRate are overwritten below with the unit and pack
                        // quantity from the grid.
                        EntityTemp.Unit = yun_up_base.GoodUnit;

                        EntityTemp.RetailUnit = yun_up_base.RetailUnit;

                        EntityTemp.ConvertRate = yun_up_base.PackingQty;

                        EntityTemp.UseMonth = yun_up_base.UseMonth;

                        EntityTemp.IsImport = yun_up_base.IsImport;

                        EntityTemp.RegNo = yun_up_base.RegisterNo;

                        EntityTemp.PrdctionLcsNo = yun_up_base.PrdctionLcsNo;
                        EntityTemp.ApvNoValidity = yun_up_base.ApvNoValidity;


                        EntityTemp.RegMarks = yun_up_base.TradeMark;

                        EntityTemp.SpecialDrgType = GetSpecialDrgTypeByName(yun_up_base.SpecialDrgType);

                        EntityTemp.BType = yun_up_base.BType;

                        EntityTemp.MiType = yun_up_base.MiType;
                        EntityTemp.SubType = yun_up_base.SubType;

                        EntityTemp.RxType = yun_up_base.BusinessType;
                        EntityTemp.CuringWay = yun_up_base.CuringWay;

                        EntityTemp.StorageCdtion = (int?)GetStorageConditionByName(yun_up_base.StorageCdtion) ;

                        EntityTemp.Incompatibility = "";

                        EntityTemp.InPart = yun_up_base.MainBasis;
                        //厂家简码
                        EntityTemp.FactoryDoCode = Base.Utility.ConvertToPy.GetSpellStringLower(yun_up_base.FactoryName, true);
                        EntityTemp.Factory = yun_up_base.FactoryName;
                        EntityTemp.FactoryAddr = yun_up_base.FactoryAddress;
                        EntityTemp.AddType = 0;

                        EntityTemp.ValidPeriodAccuracy = yun_up_base.ValidPeriodAccuracy;
                        EntityTemp.MftDateAccuracy = yun_up_base.MftDateAccuracy;

                        EntityTemp.StmType = false;
           
                        DataGridViewRow dgvRow = this.dgvExImportList.Rows[i];
                        string errorMsg = string.Empty;
                        // The first row failing the strict check ends the whole method. Rows saved
                        // earlier in this click stay saved, and no sync worker is started.
                        if (!DataValid(dgvRow, out errorMsg))
                        {
                            CommonUtil.ShowWarning( errorMsg);
                            return;
                        }
                        //字段更新开始
                        string unit = yun_up_base.RetailUnit;
                        object unitValue = dgvRow.Cells["Unit"].Value;
                        string unitResult = unitValue == null ? string.Empty : unitValue.ToString();
                        string retailUnit = "请选择" == unit ? "1" : unit;
                        // A "请选择" placeholder in the Unit cell is saved as an empty unit.
                        unitResult = "请选择" == unitResult ? string.Empty : unitResult;


                        object oPackQty = dgvRow.Cells["PackQty"].Value;
                        // A null quantity becomes "0"; the strict check above has already required
                        // a value from 1 to 999999.
                        string packQty = oPackQty == null ? "0" : oPackQty.ToString();

                        object oBarCode = yun_up_base.GoodBarCode;
                       
                        EntityTemp.GoodStdCode = yun_up_base.GoodStdCode;

                        // The generated code is also used as ArticleNumber. The values "-1" and
                        // "-2" are handled below as failures.
                        EntityTemp.GoodCode = BLLGoodInfo.GetMaxGoodCode(0);
                        EntityTemp.YunUPID = yun_up_base.YunUPID.ToString();
                        EntityTemp.ArticleNumber = EntityTemp.GoodCode;


                        // Every row reaching this point is recorded for the server sync, whether
                        // or not the save below succeeds.
                        dicCodeList.Add(EntityTemp.GoodCode, yun_up_base.YunUPID.ToString());
                        try
                        {
                            // "-1" skips this row and moves to the next ticked row. "-2" ends the
                            // loop, but the sync and summary steps after it still run.
                            if (EntityTemp.GoodCode == "-1")
                            {
                                CommonUtil.ShowError("商品编码生成错误！");
                                continue;
                            }
                            if (EntityTemp.GoodCode == "-2")
                            {
                                CommonUtil.ShowWarning("商品编码位数已满，将不能添加！");
                                break;
                            }
                            EntityTemp.Unit = unitResult;  //名字保存
                            EntityTemp.ConvertRate = Convert.ToInt32(packQty);
                            EntityTemp.CreateTime = CommonService.GetInstance().GetNow();
                            EntityTemp.EditTime = CommonService.GetInstance().GetNow();
                            EntityTemp.EditUserID = userInfo.ID;
                            EntityTemp.EditUserName = userInfo.UserName;
                            EntityTemp.GradeRate = gradeRate;
                            EntityTemp.IsFavourable = true;
                            // When CorpStatus is 0, the import stops once 20 goods of GoodType 0
                            // are stored. It reports how many were saved in this click, sets
                            // DialogResult to Retry and starts no sync worker.
                            if (Global.CorpStatus == 0)
                            {
                                if (BLLGoodInfo.GetCount("GoodType=0") >= 20)
                                {
                                    CommonUtil.ShowInformation(string.Format("试用版只能添加20条商品，已经成功导入{0}条！", count));
                                    this.DialogResult = DialogResult.Retry;

                                    return;
                                }

                            }
                            EntityTemp.State = 1;
                            // Only a successful Add creates the first-approval record, appends the
                            // code to importIds, calls actBack and counts the row.
                            if (BLLGoodInfo.Add(EntityTemp))
                            {
                                AddToFirstApv(EntityTemp);

                                importIds += EntityTemp.GoodCode + ",";
                                actBack?.Invoke(EntityTemp);

                                count++;
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // Any exception while saving ends the whole method, without the sync
                            // or summary steps.
                            ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "导入商品添加出现异常", ex, false);
                            return;
                        }

                    }
                }

                //向服务器更新本地服务器的编码和服务器编码的对照
                if (dicCodeList != null && dicCodeList.Count > 0)
                {
                    // Started without a completion handler; codeDataSynchroniz_DoWork reads
                    // dicCodeList on the worker thread.
                    BackgroundWorker worker = new BackgroundWorker();
                    worker.WorkerSupportsCancellation = true;
                    Control.CheckForIllegalCrossThreadCalls = false;
                    worker.WorkerReportsProgress = true;
                    worker.DoWork += new DoWorkEventHandler(codeDataSynchroniz_DoWork);
                    worker.RunWorkerAsync(1);//触发DoWork操作，并传入参数1。

                }
                // The summary takes the first code and the count-th code in importIds as the
                // range. Example: saving codes A and B gives importIds "A,B" after trimming, the
                // range A to B, and 2 successes. On success the grid and filters are cleared and
                // DialogResult becomes OK.
                if (sucImportCount > 0)
                {
                    if (!string.IsNullOrEmpty(importIds))
                    {
                        importIds = importIds.TrimEnd(new char[] { ',' });
                        CommonUtil.ShowInformation(string.Format("编号 {0} 到 {1} 的商品导入成功\r\n\r\n总个数：{3}个\r\r成功数：{2}个", importIds.Split(',')[0], importIds.Split(',')[count - 1], count, sucImportCount));
                        ClearDgvList();
                        this.txtBKeyword.Text = "";
                        this.txtBGoodName.Text = "";
                        this.txtBFactory.Text = "";
                        ListGood = new List<EvsaTra.Base.Busi.Api.ElralorServer.Entity.DraneNixBase>();
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // Nothing was saved. A manual click sets Retry, while the automatic
                        // single-result path leaves DialogResult unchanged.
                        CommonUtil.ShowInformation("商品导入失败!");
                        if (!isImport)
                        {
                            this.DialogResult = DialogResult.Retry;
                        }
                    }
                    isImport = false;
                }
                else
                    CommonUtil.ShowInformation("请选择你要导入的商品！");
            }
        }

        /// <summary>
        /// 取消导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBImportCancel_Click(object sender, EventArgs e)
        {
            // Sets Cancel before closing, which matches the button's designer DialogResult.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 是否参考本位码对照释义
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkMoncode_CheckedChanged(object sender, EventArgs e)
        {
        }

        #endregion
        #region 表格事件

        /// <summary>
        /// Runs the search again for the new page through the grid's data-source handler. That
        /// handler calls btnBAgainGet_Click with a null sender, so the page index is kept.
        /// </summary>
        private void page_main_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dgvExImportList_BindingDataSourceChanged(null, null);
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "翻页数据加载失败！", ex, true);
            }
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExImportList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Any exception raised while starting the search is swallowed here.
                btnBAgainGet_Click(null, null);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// 勾选行时检查包装数量、单位及是否已存在
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExImportList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reacts to a click on the tick cell. EditedFormattedValue gives the new tick state
            // before it is committed. A row with an empty or "0" quantity, or the placeholder
            // unit, is unticked again with a warning, and so is a row that DataExist reports as
            // already stored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                string colName = dgvExImportList.Columns[e.ColumnIndex].Name;
                DataGridViewRow row = dgvExImportList.Rows[e.RowIndex];
                object oColueValue = row.Cells[e.ColumnIndex].EditedFormattedValue;
                if (colName == "SelfSelect" && "true" == oColueValue.ToString().ToLower())
                {
                    object oPackQty = row.Cells["PackQty"].Value,
                        oApvNo = row.Cells["ApvNo"].Value,
                        oStyle = row.Cells["Style"].Value,
                        oUnit = row.Cells["Unit"].Value,
                        oProductName = row.Cells["ProductName"].Value,
                        oFactory = row.Cells["Factory"].Value,
                        oDrugCode = row.Cells["GoodStdCode"].Value
                        ;
                    // DataExist reads the tick cell's Value and checks the row only when that
                    // Value is already true.
                    string  exist = DataExist(e.RowIndex);
                    if (oPackQty == null || string.IsNullOrEmpty(oPackQty.ToString()) || ("0" == oPackQty.ToString()) || oUnit == null || oUnit.ToString() == "请选择")
                    {
                        CommonUtil.ShowWarning("包装数量和单位不能为空，该行不能被选中！");
                        ((DataGridViewCheckBoxCell)row.Cells["SelfSelect"]).EditingCellFormattedValue = false;
                        return;
                    }
                    //弹窗提示此商品在货品资料中已存在
                    if(!string.IsNullOrEmpty(exist))
                    {
                        CommonUtil.ShowWarning("此种商品在货品资料中已存在！");
                        ((DataGridViewCheckBoxCell)row.Cells["SelfSelect"]).EditingCellFormattedValue = false;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// After the first bind, paints the current row red and the previously red row black. While
        /// unPassRowIndex is 0 or above, that row is painted instead of the current one.
        /// </summary>
        private void dgvExImportList_SelectionChanged(object sender, EventArgs e)
        {

            try
            {
                DataGridViewCell cell = dgvExImportList.CurrentCell;

                if (cell != null && !isFirstBind)
                {
                    int rowIndex = unPassRowIndex >= 0 ? unPassRowIndex : cell.RowIndex;
                    if (rowIndex != lastIndex)
                    {
                        DataGridViewRow row = dgvExImportList.Rows[rowIndex];
                        dgvExImportList.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Red;
                        // lastIndex is range-checked because the grid may have fewer rows than
                        // when it was set.
                        if (lastIndex >= 0 && lastIndex <= dgvExImportList.Rows.Count - 1)
                        {
                            dgvExImportList.Rows[lastIndex].DefaultCellStyle.ForeColor = Color.Black;
                        }

                        object apvNo = row.Cells["ApvNo"].Value;
                        lastIndex = rowIndex;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "", ex, false);
            }
        }

        /// <summary>
        /// An empty handler stops the grid from showing its default error dialog, for example when
        /// a combo cell's value is not among its items.
        /// </summary>
        private void dgvExImportList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// 修改完数据后对数据的警告处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExImportList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Checks edits to PackQty after the first bind. Non-digit text is always reset to "0"
            // with a warning; an empty value, or a number outside 1 to 999999, is reset only when
            // the row is ticked.
            try
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    if (e.RowIndex >= 0 && !isFirstBind)
                    {
                        DataGridViewRow row = dgvExImportList.Rows[e.RowIndex];
                        object oPackQty = row.Cells["PackQty"].Value;
                        object oSelfSelect = row.Cells["SelfSelect"].Value;
                        // The tick state decides whether range errors are enforced; unticked rows
                        // may hold 0 or other out-of-range values.
                        bool isUpdateSelf = (oSelfSelect != null) && Convert.ToBoolean(oSelfSelect);
                        if (dgvExImportList.Columns[e.ColumnIndex].Name == "PackQty")
                        {
                            if (oPackQty != null && !string.IsNullOrEmpty(oPackQty.ToString()))
                            {
                                if (System.Text.RegularExpressions.Regex.IsMatch(oPackQty.ToString(), "^[0-9]*$") == false)
                                {
                                    CommonUtil.ShowWarning("格式不正确,必须为大于等于1的整数");
                                    row.Cells["PackQty"].Value = "0";
                                    return;
                                }
                                // A digit string too long for an int makes Convert.ToInt32 throw
                                // an OverflowException, which the catch below logs, leaving the
                                // cell as typed.
                                if ((Convert.ToInt32(oPackQty.ToString()) < 1 || Convert.ToInt32(oPackQty.ToString()) > 999999) && isUpdateSelf)
                                {
                                    CommonUtil.ShowWarning("包装数量必须是大于等于1且小于999999的正整数");
                                    row.Cells["PackQty"].Value = "0";
                                    return;
                                }
                            }
                            else if ((oPackQty == null || string.IsNullOrEmpty(oPackQty.ToString()) || Convert.ToInt32(oPackQty.ToString()) < 1 || Convert.ToInt32(oPackQty.ToString()) > 999999) && isUpdateSelf)
                            {
                                CommonUtil.ShowWarning("包装数量必须是大于等于1且小于999999的正整数");
                                row.Cells["PackQty"].Value = "0";
                                return;
                            }

                        }
                        object oUnit = row.Cells["Unit"].Value;

                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "行错", ex, false);
                return;
            }
        }


        #endregion

        /// <summary>
        /// 编辑单元格失去焦点，如果是包装单位或包装单位换算系数修改，则判断此行数据是否重复，
        ///     重复则提示并取消编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExImportList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Acts only while the current cell is being edited, and only for Unit or PackQty. The
            // row key is built from the edited values; a clash cancels the edit with an error and
            // clears the tick. Otherwise the edit is accepted, and the tick is cleared only if
            // DataValid(int) fails.
            if (dgvExImportList.CurrentCell.IsInEditMode)
            {
                string colName = dgvExImportList.Columns[e.ColumnIndex].Name;
                DataGridViewRow row = dgvExImportList.Rows[e.RowIndex];
                if (colName == "Unit" || colName == "PackQty")
                {
                    object oStyle = row.Cells["Style"].Value;
                    object oApvNo = row.Cells["ApvNo"].Value;
                    object oPackQty = row.Cells["PackQty"].EditedFormattedValue;
                    object oUnit = row.Cells["Unit"].EditedFormattedValue;
                    object oProductName = row.Cells["ProductName"].Value;
                    object oFactory = row.Cells["Factory"].Value;
                    string strStyle = oStyle == null ? string.Empty : oStyle.ToString();
                    string strApvNo = oApvNo == null ? string.Empty : oApvNo.ToString();
                    string packQty = oPackQty == null ? string.Empty : oPackQty.ToString();
                    string mainUnit = oUnit == null ? string.Empty : oUnit.ToString();
                    string strProductName = oProductName == null ? string.Empty : oProductName.ToString();
                    string strFactory = oFactory == null ? string.Empty : oFactory.ToString();
                    string errorMsg = string.Empty;
                    // DuplicationData rebuilds duplicateList and skips the current cell's row,
                    // which here is the row being validated.
                    if (DuplicationData(strApvNo, strStyle, mainUnit, packQty, strProductName , strFactory , out errorMsg))
                    {
                        CommonUtil.ShowError(errorMsg);
                        ((DataGridViewCheckBoxCell)row.Cells["SelfSelect"]).EditingCellFormattedValue = false;
                        e.Cancel = true;
                    }
                    else
                    {
                        if (!DataValid(e.RowIndex))
                        {
                            ((DataGridViewCheckBoxCell)row.Cells["SelfSelect"]).EditingCellFormattedValue = false;
                        }
                        e.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// 选中行双击鼠标选择或取消选择状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void dgvExImportList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Toggles the tick directly through Value, without the checks in the content-click
                // handler. UnPassRowCount and DataExistCount still check ticked rows at import,
                // and any exception is swallowed.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    DataGridViewRow row = dgvExImportList.Rows[e.RowIndex];
                    object oSelfSelect = row.Cells["SelfSelect"].Value;
                    if (oSelfSelect != null && oSelfSelect.ToString().ToLower() == "true")
                    {
                        row.Cells["SelfSelect"].Value = false;
                    }
                    else
                    {
                        row.Cells["SelfSelect"].Value = true;
                    }
                }
            }
            catch (System.Exception)
            { }
        }

        private void chkOffline_CheckedChanged(object sender, EventArgs e)
        {
          // Stores "10" when checked and "0" otherwise; frmImportFormApi_Load reads the same key
          // to restore the box.
          RegisterHelper.Set("appform_import_good_online", chkOffline.Checked? "10" : "0");
        }
    }
}
