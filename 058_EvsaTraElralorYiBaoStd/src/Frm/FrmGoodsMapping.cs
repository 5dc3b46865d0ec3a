/*
 * Provides a WinForms screen that matches local goods rows (JXC_Good_BaseInfo) to insurance
 * catalogue rows (jxc_yb_goodsinfo) and uploads those matches. A paged, filtered grid is filled
 * from Service, and the selected row's catalogue entry is looked up by its SBNo through YbService
 * and shown in the detail panel. Matching moves a row's YbMapStatus from 10 (unmatched) to 15
 * (auto-matched) or 20 (matched), and each change is saved with Service.YbMap. Uploads go through
 * the IYbData object and then set YbUploadFlag to 20 with YbMapUploadFlag. Auto-map, batch confirm
 * and batch upload run on new threads, send UI work through Invoke or BeginInvoke, and hold
 * IsBusying so the form will not close while they run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using EvsaTra.Elralor.YiBao.Guangdong.Ctrl;
using EvsaTra.Elralor.YiBao.Std.Data;
using EvsaTra.Elralor.YiBao.Std.Entity;
using EvsaTra.Elralor.YiBao.Std.YbHelper;

namespace EvsaTra.Elralor.YiBao.Std.Frm {
    internal class FrmGoodsMapping : Form {
        /// <summary>
        /// Reads and writes local goods rows: it fills the paged grid, saves mappings (YbMap), sets
        /// upload flags and imports text lines.
        /// </summary>
        private readonly Jxc_Good_BaseInfoService
            Service;

        /// <summary>
        /// Looks up catalogue entries, either by code (returning one entry or null) or by a local
        /// row (returning a candidate list).
        /// </summary>
        private readonly jxc_yb_GoodsInfoService YbService;
        /// <summary>
        /// Sends entries to the insurance side (SubmitGoodsInfo, SubmitGoodsUpdate). It is created
        /// once through YbFactory and shared by every handler, including the background threads.
        /// </summary>
        private readonly IYbData yb;
        /// <summary>
        /// Holds the single open selection window. It is non-null only between the first Select
        /// click and that window's close callback, which sets it back to null.
        /// </summary>
        private FrmGoodsSelect frmGoodsSelect = null;
        /// <summary>
        /// Set by the UI handlers and the background threads while they work, and read by
        /// FormClosing to cancel the close. It is a plain bool, so the last thread to finish clears
        /// it even if another is still running.
        /// </summary>
        private bool IsBusying = false;
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel2;

        private System.Windows.Forms.ComboBox cmbMappingType;

        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnQuery;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnDelMapping;
        private System.Windows.Forms.Button btnMapping;
        private System.Windows.Forms.Button btnAutoMap;
        private System.Windows.Forms.CheckBox chkIsMappedToSync;
        private System.Windows.Forms.ComboBox cmbUploadStatus;
        private System.Windows.Forms.Label label3;
        private Button btnBatchUpload;
        private Label lblStatus;
        private System.Windows.Forms.CheckBox chkDisplayMapDetail;

        private System.Windows.Forms.FlowLayoutPanel pnlYbDetail;

        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtGoodCode;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.TextBox txtGoodName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TextBox txtStateGoodCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtUnit;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txtApvNos;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtDoesType;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtStyle;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox txtRegName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TextBox txtFactorys;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.Button btnMultiMap;
        private System.Windows.Forms.Button btnSelect;
        /// <summary>
        /// Paging control. CurrentIndex and PageCount (10 per page from the designer) are passed to
        /// GetPage, and its PageSizeChange event rebinds the grid.
        /// </summary>
        private PageSize pageSizeMain;
        private Button btnUpload;
        private DataGridViewTextBoxColumn goodcode;
        private DataGridViewTextBoxColumn GoodName;
        private DataGridViewTextBoxColumn SBNo;
        private DataGridViewTextBoxColumn Style;
        private DataGridViewTextBoxColumn Factory;
        private DataGridViewTextBoxColumn DoesType;
        private DataGridViewTextBoxColumn ApvNo;
        private DataGridViewTextBoxColumn unit;
        private DataGridViewTextBoxColumn YbMapStatus;
        private DataGridViewTextBoxColumn YbUploadFlag;
        private System.Windows.Forms.ComboBox cmbGoodType;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkZeroStk;
        private System.Windows.Forms.Button btnIn;
        private System.Windows.Forms.Button btnUpdate;
        private OpenFileDialog openFileDialog1;

        /// <summary>
        /// The services are created before InitializeComponent, and IniControl runs after it
        /// because IniControl writes to the controls that InitializeComponent builds.
        /// </summary>
        public FrmGoodsMapping() {
            Service = new Jxc_Good_BaseInfoService();
            YbService = new jxc_yb_GoodsInfoService();
            yb = YbFactory.CreateYbData();
            InitializeComponent();
            IniControl();

        }

        /// <summary>
        /// Replaces the designer's combo items and grid columns with data-bound versions. Each
        /// combo's ValueMember is ComboItem.Field, so SelectedValue is the int code, and -1 is the
        /// "全部" (all) entry that BindDgvDataSource passes on unchanged.
        /// </summary>
        private void IniControl() {
            cmbMappingType.DataSource = new List<object> {
              new ComboItem<int, string>(-1, "全部"),
              new ComboItem<int, string>(10, "未匹配"),
              new ComboItem<int, string>(15, "自动匹配"),
              new ComboItem<int, string>(20, "已匹配"),
            };
            cmbMappingType.DisplayMember = "Caption";
            cmbMappingType.ValueMember = "Field";
            cmbMappingType.SelectedIndex = 0;
            cmbUploadStatus.DataSource = new List<object> {
              new ComboItem<int, string>(-1, "全部"),
              new ComboItem<int, string>(10, "未上传"),
              new ComboItem<int, string>(20, "已上传"),
            };
            cmbUploadStatus.DisplayMember = "Caption";
            cmbUploadStatus.ValueMember = "Field";
            cmbUploadStatus.SelectedIndex = 0;
            cmbGoodType.DataSource = new List<object> {
              new ComboItem<int, string>(-1, "全部"),
              new ComboItem<int, string>(0, "药品"),
              new ComboItem<int, string>(1, "器械"),
              new ComboItem<int, string>(2, "化妆品"),
              new ComboItem<int, string>(3, "保健品"),
              new ComboItem<int, string>(4, "食品"),
              new ComboItem<int, string>(5, "中药饮片"),
              new ComboItem<int, string>(6, "中药材"),
              new ComboItem<int, string>(7, "诊疗项目"),
              new ComboItem<int, string>(9, "其他"),
            };
            cmbGoodType.DisplayMember = "Caption";
            cmbGoodType.ValueMember = "Field";
            cmbGoodType.SelectedIndex = 0;
            // Drops the ten columns the designer created, so the grid shows only the seventeen
            // columns listed below, bound by DataPropertyName.
            dgvData.Columns.Clear();
            dgvData.Columns.AddRange(new DataGridViewColumn[] {
                GetDataGridViewColumn("商品码","GoodCode"),
                GetDataGridViewColumn("社保编号","SBNo"),
                GetDataGridViewColumn("商品名称","GoodName"),
                GetDataGridViewColumn("规格","Style"),
                GetDataGridViewColumn("剂型","DoesType"),
                GetDataGridViewColumn("批准文号","ApvNo"),
                GetDataGridViewColumn("生产厂家","Factory"),
                GetDataGridViewColumn("生产地址","FactoryAddr"),
                GetDataGridViewColumn("单位","Unit"),
                GetDataGridViewColumn("商品标准码","GoodStdCode"),
                GetDataGridViewColumn("本位码","GbCode"),
                GetDataGridViewColumn("零售价","SalePrice"),
                GetDataGridViewColumn("助记码","DoCode"),
                GetDataGridViewColumn("通用名","ProductName"),
                GetDataGridViewColumn("药品分类","DrugType"),
                GetDataGridViewColumn("上传标志","YbUploadFlag",toolTipText: "10:未上传;20:已上传"),
                GetDataGridViewColumn("匹配标志","YbMapStatus",toolTipText: "10:未匹配;15:自动匹配;20:已匹配")
            });
            // Without this, binding a List<JXC_Good_BaseInfo> would add a column for every public
            // property next to the explicit ones.
            dgvData.AutoGenerateColumns = false;
            lblStatus.Visible = false;
            // The designer starts the checkbox as checked, so the detail panel starts visible.
            // Later changes go through chkDisplayMapDetail_CheckedChanged.
            pnlYbDetail.Visible = chkDisplayMapDetail.Checked;
        }

        /// <summary>
        /// Builds one bound text column. It defaults to 120 px wide and read-only, and the tooltips
        /// on the two flag columns list what their numeric codes mean.
        /// </summary>
        private DataGridViewColumn GetDataGridViewColumn(string headerText, string field, int width = 120, bool readOnly = true, string toolTipText="") {
            DataGridViewTextBoxColumn dgvCol = new DataGridViewTextBoxColumn() {
                HeaderText = headerText,
                DataPropertyName = field,
                Width = width,
                ReadOnly = readOnly,
                ToolTipText= toolTipText
            };
            return dgvCol;
        }

        /// <summary>
        /// Queries one page with the search text, the three combo codes and the zero-stock flag,
        /// then binds the rows. GetPage returns a tuple: Item1 is the total row count across all
        /// pages and Item2 is this page's list.
        /// </summary>
        private void BindDgvDataSource() {
            var data = Service.GetPage(txtInput.Text.Trim(), int.Parse(cmbMappingType.SelectedValue.ToString()), int.Parse(cmbUploadStatus.SelectedValue.ToString()), int.Parse(cmbGoodType.SelectedValue.ToString()), chkZeroStk.Checked, pageSizeMain.CurrentIndex, pageSizeMain.PageCount);

            // The total is written only on page 1, or when there is a single page, so that moving
            // to later pages does not reset the pager's page count.
            if (pageSizeMain.CurrentIndex == 1 || pageSizeMain.TotalPageCount == 1) {
                pageSizeMain.TotalCount = data.Item1;
            }
            // The grid's DataSource stays the List itself. GetCurrentBaseInfo, CellPainting and
            // the batch loops all cast it back and index it by grid row.
            dgvData.DataSource = data.Item2;
        }

        /// <summary>
        /// Returns the bound object for the first selected row, or null when nothing is bound, the
        /// grid is empty or no row is selected. Grid row index is used directly as the list index,
        /// which depends on rows keeping list order (user add-rows is off).
        /// </summary>
        private JXC_Good_BaseInfo GetCurrentBaseInfo() {
            if (!(dgvData.DataSource is List<JXC_Good_BaseInfo> && dgvData.RowCount > 0))
                return null;
            if (!(dgvData.SelectedRows.Count > 0))
                return null;
            int index = dgvData.SelectedRows[0].Index;
            List<JXC_Good_BaseInfo> list = (List<JXC_Good_BaseInfo>)dgvData.DataSource;
            var info = list[index];
            return info;
        }

        /// <summary>
        /// Updates the progress label from a worker thread. Invoke blocks the caller until the UI
        /// thread has repainted, so the text matches the item being processed.
        /// </summary>
        private void SetOperateStatus(string msg) {
            this.Invoke(new Action<string>((input) => {
                lblStatus.Text = input;
                lblStatus.Refresh();
            }), msg);
        }

        /// <summary>
        /// With isStart=true this disables the button and shows an empty status label. With false
        /// it re-enables the button and hides the label. Off the UI thread it queues the same steps
        /// with BeginInvoke and returns at once.
        /// </summary>
        private void SetStatusControl(Button button, bool isStart = true) {
            if (button.InvokeRequired) {
                button.BeginInvoke(new Action(() => {
                    button.Enabled = !isStart;
                    button.Refresh();
                    lblStatus.Text = string.Empty;
                    lblStatus.Visible = isStart;
                }));
                return;
            }
            button.Enabled = !isStart;
            button.Refresh();
            lblStatus.Text = string.Empty;
            lblStatus.Visible = isStart;
        }

        private void FrmGoodsMapping_Load(object sender, EventArgs e) {
            BindDgvDataSource();
        }

        /// <summary>
        /// Fills the read-only detail boxes. The null-conditional accesses make a null entry clear
        /// every box instead of throwing.
        /// </summary>
        private void SetYbDetailControlValue(jxc_yb_goodsinfo ybInfo) {
            txtGoodCode.Text = ybInfo?.GoodCode;
            txtGoodName.Text = ybInfo?.GoodName;
            txtStateGoodCode.Text = ybInfo?.StateGoodCode;
            txtUnit.Text = ybInfo?.Unit;
            txtApvNos.Text = ybInfo?.ApvNo;
            txtDoesType.Text = ybInfo?.DoesType;
            txtStyle.Text = ybInfo?.Style;
            txtRegName.Text = ybInfo?.RegName;
            txtFactorys.Text = ybInfo?.FactoryAddr;
        }

        /// <summary>
        /// An empty or whitespace SBNo skips the lookup, so an unmapped row clears the detail
        /// panel.
        /// </summary>
        private void SetYbDetail(JXC_Good_BaseInfo info) {
            jxc_yb_goodsinfo ybInfo = null;
            if (!string.IsNullOrWhiteSpace(info.SBNo)) {
                ybInfo = YbService.Get(info.SBNo);
            }
            if (ybInfo != null) {
                // Attaches the local row to the catalogue entry, in the same way the mapping and
                // upload paths do before calling YbMap or SubmitGoodsInfo.
                ybInfo.Local = info;
            }
            SetYbDetailControlValue(ybInfo);
        }

        /// <summary>
        /// Runs on a worker thread from btnAutoMap_Click and walks the current page in order. Rows
        /// already at 15 or 20 are skipped. For the rest, YbService.Get(info) is asked for
        /// candidates and the first one is taken. Returns false when no list is bound or an
        /// exception is logged.
        /// </summary>
        private bool AutoMapCurrentPage() {
            SetStatusControl(btnAutoMap, true);
            try {
                IsBusying = true;
                if (!(dgvData.DataSource is List<JXC_Good_BaseInfo> list)) {
                    return false;
                }
                int total = list.Count;
                for (int i = 0; i < total; i++) {
                    SetOperateStatus(string.Format("正在处理{0}/{1}", i + 1, total));
                    // Moves the grid cursor to the row being processed. A worker thread may not
                    // touch the grid directly, so this goes through Invoke.
                    this.Invoke(new Action<int>(index => {
                        dgvData.CurrentCell = dgvData.Rows[index].Cells[0];
                    }), i);
                    JXC_Good_BaseInfo info = list[i];
                    // Rows at 15 or 20 are never overwritten here, so rerunning auto-map leaves
                    // rows that were already matched or confirmed as they are.
                    if (info.YbMapStatus == 15 || info.YbMapStatus == 20) {
                        continue;
                    }
                    List<jxc_yb_goodsinfo> ybList = YbService.Get(info);
                    if (!(ybList.Count > 0)) {
                        continue;
                    }
                    // 匹配到医保商品
                    info.YbMapStatus = 15;
                    // 获取第一条
                    jxc_yb_goodsinfo ybInfo = ybList.First();
                    ybInfo.Local = info;
                    // 映射医保数据
                    if (Service.YbMap(ybInfo)) {
                        info.SBNo = ybInfo.GoodCode;
                        info.YbUploadFlag = 10;
                    }
                }
                return true;
            } catch (Exception ex) {
                ErrorHandler.Error("自动匹配错误" + ex, isAlert: false);
                return false;
            } finally {
                // Runs on success, on the early return and on exceptions alike, so the button is
                // always re-enabled and the busy flag cleared.
                SetStatusControl(btnAutoMap, false);
                IsBusying = false;
            }
        }

        private void pageSize1_PageSizeChange(object sender, PageSizeChangeEventArg e) {
            BindDgvDataSource();
        }

        /// <summary>
        /// On page 1 the grid is rebound directly. On any other page, pageSizeMain.Initial() is
        /// called and no bind happens here.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e) {
            if (pageSizeMain.CurrentIndex == 1)
                BindDgvDataSource();
            else
                pageSizeMain.Initial();
        }

        /// <summary>
        /// Confirms the selected row's current SBNo as a final match (status 20) and, if "操作后上传" is
        /// checked, uploads it straight away. The row needs a non-blank SBNo that exists in the
        /// catalogue, or the handler returns silently.
        /// </summary>
        private void btnMapping_Click(object sender, EventArgs e) {
            var obj = GetCurrentBaseInfo();
            try {
                IsBusying = true;
                if (string.IsNullOrWhiteSpace(obj.SBNo)) {
                    return;
                }
                var ybInfo = YbService.Get(obj.SBNo);
                if (ybInfo == null) {
                    return;
                }
                // The status is set before YbMap because YbMap saves the Local row attached to
                // ybInfo. If YbMap fails, the status is put back to 15.
                obj.YbMapStatus = 20;
                ybInfo.Local = obj;
                if (Service.YbMap(ybInfo)) {
                    if (chkIsMappedToSync.Checked) {
                        var success = yb.SubmitGoodsInfo(new List<jxc_yb_goodsinfo> { ybInfo }, out string errorInfo);
                        if (success) {
                            // The upload flag is stored as 20 only after a successful submit.
                            // After a failed submit the row stays matched but not uploaded, so
                            // batch upload can retry it.
                            Service.YbMapUploadFlag(new string[] { obj.GoodCode }, 20);
                            MessageBox.Show("操作完成");
                        } else {
                            MessageBox.Show("医保上传失败,请后续上传");
                        }
                    } else {
                        MessageBox.Show("操作完成");
                    }
                    // Stays disabled until dgvData_CellClick re-enables it, which it does only for
                    // rows whose status is 15.
                    btnMapping.Enabled = false;
                } else {
                    obj.YbMapStatus = 15;
                    MessageBox.Show("操作失败");
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            } finally {
                IsBusying = false;
            }

        }

        /// <summary>
        /// Starts a new thread for each click; the button is disabled once the thread reaches
        /// SetStatusControl.
        /// </summary>
        private void btnAutoMap_Click(object sender, EventArgs e) {
            new Thread(new ThreadStart(() => {
                AutoMapCurrentPage();
            })).Start();
        }

        /// <summary>
        /// Uploads every stored row that Service.Get("", 20, 10) returns (20 and 10 are the matched
        /// and not-uploaded codes used elsewhere), not just the current page. Catalogue entries are
        /// fetched for all their SBNo values at once and paired with their local rows.
        /// </summary>
        private void btnBatchUpload_Click(object sender, EventArgs e) {
            new Thread(new ThreadStart(() => {
                try {
                    IsBusying = true;
                    SetStatusControl(btnBatchUpload, true);
                    var data = Service.Get("", 20, 10);
                    IEnumerable<string> sbNos = data.Select(x => x.SBNo);
                    List<jxc_yb_goodsinfo> dataList = new jxc_yb_GoodsInfoService().Get(sbNos);
                    // Checked before the join, so when none of the SBNo values has a catalogue
                    // entry the run ends with the "完成" message.
                    if (dataList.Count <= 0) {
                        MessageBox.Show("完成");
                        return;
                    }
                    List<jxc_yb_goodsinfo> ybList =
                    dataList.Join(data, x => x.GoodCode, y => y.SBNo, (x, y) => {
                        x.Local = y;
                        return x;
                    }).ToList();
                    Dictionary<int, string> errorMsgs = new Dictionary<int, string>();
                    int errorIndex = 1;
                    // Submits one entry per call, so a failure stops only that entry. Failures are
                    // numbered from 1. For example, if the 2nd and 5th of five fail, the report
                    // reads "[1]:err2" and "[2]:err5" on separate lines.
                    for (int i = 0; i < ybList.Count; i++) {
                        var item = ybList[i];
                        SetOperateStatus($"正在上传{i + 1}/{ybList.Count}");
                        var success = yb.SubmitGoodsInfo(new List<jxc_yb_goodsinfo> { item }, out string errorInfo);
                        if (success) {
                            Service.YbMapUploadFlag(new string[] { item.Local.GoodCode }, 20);
                        } else {
                            errorMsgs.Add(errorIndex++, errorInfo);
                        }
                    }
                    if (errorMsgs.Count > 0) {
                        // The error window is created and shown through Invoke because a form
                        // owned by this form must be created on the UI thread.
                        this.Invoke(new Action(() => {
                            new FrmErrorInfo(string.Join("\n", errorMsgs.Select(x => string.Format("[{0}]:{1}", x.Key, x.Value)))) { Text = "上传完成,但有失败" }.Show(this);
                        }));
                    } else {
                        MessageBox.Show("上传完成");
                    }
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                } finally {
                    SetStatusControl(btnBatchUpload, false);
                    IsBusying = false;
                }
            })).Start();
        }

        /// <summary>
        /// Sends the selected row's catalogue entry through SubmitGoodsUpdate; the inline comment
        /// calls this undoing the upload. The local YbMapStatus and YbUploadFlag are not changed
        /// here, and a row with no catalogue entry gets a "download first" message.
        /// </summary>
        private void btnDelMapping_Click(object sender, EventArgs e) {
            var obj = GetCurrentBaseInfo();
            if (obj == null)
                return;
            try {
                IsBusying = true;
                var ybInfo = new jxc_yb_GoodsInfoService().Get(obj.SBNo);
                if (ybInfo == null) {
                    MessageBox.Show("医保信息未查询到,请先下载!");
                    return;
                }
                ybInfo.Local = obj;
                // 撤销上传
                var isSuccess = yb.SubmitGoodsUpdate(new List<jxc_yb_goodsinfo> { ybInfo }, out string errorInfo);
                if (!isSuccess) {
                    MessageBox.Show(errorInfo);
                } else {
                    MessageBox.Show("完成");
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            } finally {
                IsBusying = false;
            }
        }

        /// <summary>
        /// A double-click on any cell goes through the same path as the Select button.
        /// </summary>
        private void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            btnSelect.PerformClick();
        }

        /// <summary>
        /// Colours the whole row for each painted cell: light salmon for 15 (auto-matched), light
        /// green for 20 (matched). Other statuses leave the row's style unchanged, so the
        /// alternating grey still shows.
        /// </summary>
        private void dgvData_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            if (!(dgvData.DataSource is List<JXC_Good_BaseInfo>))
                return;
            List<JXC_Good_BaseInfo> list = (List<JXC_Good_BaseInfo>)dgvData.DataSource;
            JXC_Good_BaseInfo info = list[e.RowIndex];
            if (info.YbMapStatus == 15) {
                dgvData.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSalmon;
            } else if (info.YbMapStatus == 20) {
                dgvData.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightGreen;
            }
        }

        /// <summary>
        /// Turning the panel on refreshes it from the selected row right away. Turning it off only
        /// hides it and leaves the old values in the boxes.
        /// </summary>
        private void chkDisplayMapDetail_CheckedChanged(object sender, EventArgs e) {
            pnlYbDetail.Visible = chkDisplayMapDetail.Checked;
            if (chkDisplayMapDetail.Checked) {
                var info = GetCurrentBaseInfo();
                if (info != null)
                    SetYbDetail(info);
            }
        }

        /// <summary>
        /// Header clicks (index -1) are ignored. Confirm is enabled only for auto-matched rows
        /// (15), and Upload only for rows that are matched (20) but not yet uploaded (flag other
        /// than 20).
        /// </summary>
        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            var info = GetCurrentBaseInfo();
            btnMapping.Enabled = info.YbMapStatus == 15;
            btnUpload.Enabled = info.YbMapStatus == 20 && info.YbUploadFlag != 20;
            if (!chkDisplayMapDetail.Checked)
                return;
            SetYbDetail(info);
        }

        /// <summary>
        /// Keeps at most one selection window open. Later clicks only push the newly selected row
        /// into it with SetControlValue. Passing GoodType lets the window filter by goods type.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e) {
            var baseInfo = GetCurrentBaseInfo();
            if (baseInfo == null)
                return;
            if (frmGoodsSelect == null) {
                // Called with the picked catalogue entry, its Local already set. After a
                // successful YbMap, the picked code is written to whichever grid row is selected
                // when the callback runs.
                frmGoodsSelect = new FrmGoodsSelect(baseInfo.GoodType, (ybBaseInfo) => {
                    try {
                        ybBaseInfo.Local.YbMapStatus = 20;
                        if (!Service.YbMap(ybBaseInfo)) {
                            MessageBox.Show("更新本地数据失败!");
                            return;
                        }
                        var info = GetCurrentBaseInfo();
                        info.SBNo = ybBaseInfo.GoodCode;
                        if (chkIsMappedToSync.Checked) {
                            // The flag is set to 20 on the in-memory row before submitting.
                            // YbMapUploadFlag stores 20 only after a successful submit.
                            ybBaseInfo.Local.YbUploadFlag = 20;
                            // 同步到医保
                            var isSuccess = yb.SubmitGoodsInfo(new List<jxc_yb_goodsinfo> { ybBaseInfo }, out string errorInfo);
                            if (isSuccess) {
                                Service.YbMapUploadFlag(new string[] { ybBaseInfo.Local.GoodCode }, 20);
                                MessageBox.Show("匹配完成");
                            } else {
                                MessageBox.Show("医保上传失败,请后续上传");
                            }
                        } else {
                            MessageBox.Show("匹配完成");
                        }
                        // Repaints so that CellPainting recolours the row for its new status.
                        dgvData.Refresh();
                    } catch (Exception ex) {
                        MessageBox.Show(ex.Message);
                    }
                }, () => {
                    frmGoodsSelect.Dispose();
                    frmGoodsSelect = null;
                });
                frmGoodsSelect.Show(this);
            }
            frmGoodsSelect.SetControlValue(baseInfo);
        }

        /// <summary>
        /// Confirms every auto-matched (15) row on the current page that has an SBNo with a
        /// catalogue entry, on a worker thread. Each row goes to 20 with upload flag 10, and is
        /// then uploaded if "操作后上传" is checked.
        /// </summary>
        private void btnMultiMap_Click(object sender, EventArgs e) {
            new Thread(new ThreadStart(() => {
                IsBusying = true;
                SetStatusControl(btnMultiMap);
                try {
                    if (!(dgvData.DataSource is List<JXC_Good_BaseInfo> list)) {
                        return;
                    }
                    for (var i = 0; i < list.Count; i++) {
                        string msg = $"请不要进行其它操作,正在处理第 {i + 1}/{list.Count()} 数据";
                        SetOperateStatus(msg);
                        JXC_Good_BaseInfo info = list[i];
                        this.Invoke(new Action<int>(index => {
                            dgvData.CurrentCell = dgvData.Rows[index].Cells[0];
                        }), i);
                        // Only status 15 is processed. Unmatched and confirmed rows are skipped,
                        // but the cursor has already moved to them.
                        if (info.YbMapStatus != 15) {
                            continue;
                        }
                        if (string.IsNullOrWhiteSpace(info.SBNo)) {
                            continue;
                        }
                        var ybInfo = YbService.Get(info.SBNo);
                        if (ybInfo == null) {
                            continue;
                        }
                        // 修改状态=>已匹配
                        info.YbMapStatus = 20;
                        info.YbUploadFlag = 10;
                        ybInfo.Local = info;
                        //映射到本地
                        if (Service.YbMap(ybInfo)) {
                            // 判断是否需要操作完成就上传医保
                            if (chkIsMappedToSync.Checked) {
                                var isSuccess = yb.SubmitGoodsInfo(new List<jxc_yb_goodsinfo> { ybInfo }, out string errorInfo);
                                if (isSuccess) {
                                    Service.YbMapUploadFlag(new string[] { info.GoodCode }, 20);
                                    info.YbUploadFlag = 20;
                                }
                            }
                        } else {
                            // A failed save puts the row back to auto-matched, so it is picked up
                            // again on the next batch confirm.
                            info.YbMapStatus = 15;
                        }
                    }
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                } finally {
                    SetStatusControl(btnMultiMap, false);
                    IsBusying = false;
                }
            })).Start();
        }

        /// <summary>
        /// Uploads the selected row's current mapping. It returns silently when the SBNo is blank
        /// or has no catalogue entry. The submitter's error text is shown in a modal FrmErrorInfo.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e) {
            var obj = GetCurrentBaseInfo();
            try {
                IsBusying = true;
                if (string.IsNullOrWhiteSpace(obj.SBNo)) {
                    return;
                }
                var ybInfo = YbService.Get(obj.SBNo);
                if (ybInfo == null) {
                    return;
                }
                ybInfo.Local = obj;
                var isSuccess = yb.SubmitGoodsInfo(new List<jxc_yb_goodsinfo> { ybInfo }, out string errorInfo);
                if (isSuccess) {
                    Service.YbMapUploadFlag(new string[] { obj.GoodCode }, 20);
                    MessageBox.Show("上传完成");
                } else {
                    new FrmErrorInfo(errorInfo) { Text = "上传失败!" }.ShowDialog(this);
                }

            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            } finally {
                IsBusying = false;
            }
        }
        private void cmbGoodType_SelectedIndexChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Blocks closing while IsBusying is set, so a worker thread never invokes onto a disposed
        /// form.
        /// </summary>
        private void FrmGoodsMapping_FormClosing(object sender, FormClosingEventArgs e) {
            if (IsBusying) {
                MessageBox.Show("请等待当前操作完成再关闭！");
                e.Cancel = true;
            }
        }

        private void dgvData_CellContentClick(object sender, DataGridViewCellEventArgs e) {

        }

        private void panel2_Paint(object sender, PaintEventArgs e) {

        }

        /// <summary>
        /// Exports every row of the current page, not just the selected one, to YbGoodsIn\yp.txt
        /// under the application folder. The file is deleted first, so each export starts from an
        /// empty file.
        /// </summary>
        private void btnIn_Click(object sender, EventArgs e) {
            if (!(dgvData.DataSource is List<JXC_Good_BaseInfo> && dgvData.RowCount > 0))
                return;
            if (!(dgvData.SelectedRows.Count > 0))
                return;
            int index = dgvData.SelectedRows[0].Index;
            List<JXC_Good_BaseInfo> list = (List<JXC_Good_BaseInfo>)dgvData.DataSource;
            var name = "yp";
            string dirPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "YbGoodsIn");
            if (!Directory.Exists(dirPath))
                Directory.CreateDirectory(dirPath);
            string file = Path.Combine(dirPath, name + ".txt");
            if (File.Exists(file)) {
                File.Delete(file);
            }
            string msg = "";
            foreach (var item in list) {
                // Group 1 is the leading run of word characters of ProductName, ending before any
                // "(", so "阿莫西林胶囊(0.25g)" gives "阿莫西林胶囊". A name that starts with a non-word
                // character gives an empty name.
                Regex regex = new Regex(@"(\w*)(\()*");
                var match = regex.Match(item.ProductName ?? string.Empty);
                var goodsName = match.Groups[1].Value;

                string sbno = "";
                if (string.IsNullOrWhiteSpace(item.SBNo)) {
                    // A blank SBNo is written as "1" so the code column is never empty.
                    sbno = "1";
                } else {
                    sbno = item.SBNo;
                }

                // Fields are separated by "|", with tabs padding some of them. The price is
                // rounded to two places, so 12.3456 is written as 12.35. Each line ends with CRLF.
                msg = $"{item.GoodCode}|{goodsName}\t|\t{sbno}\t|\t{item.Style}\t|{item.Unit}\t|{Math.Round(item.SalePrice,2)}\t|{item.ApvNo}\r\n";
                // The file is opened in append mode, written and closed once per row, so after the
                // delete at the start of the export it ends up holding one line per list item in
                // order.
                StreamWriter sw = File.AppendText(file);
                sw.Write(msg);
                sw.Flush();
                sw.Close();
                sw.Dispose();
            }
            MessageBox.Show("导出成功");
        }

        private void btnUpdate_Click(object sender, EventArgs e) {
            OpenFileDialog ofd = new OpenFileDialog();
            //设置对话框默认打开的文件目录为该应用程序所在目录
            ofd.InitialDirectory = Application.StartupPath;
            //设置对话框标题
            ofd.Title = "请选择要打开的⽂件";
            //设置该对话框是否可以多选     
            ofd.Multiselect = true;
            //设置该对话框可打开文件的类型，利⽤“|”分割不同的⽂件类型
            ofd.Filter = "⽂本⽂件|*.txt|⾳频⽂件|*.wav|图⽚⽂件|*.jpg|所有⽂件|*.*";
            //设置初始打开文件类型：最后一种类型
            ofd.FilterIndex = 4;
            //设置是否自动还原目前目录
            ofd.RestoreDirectory = true;
            DialogResult dlgResult = ofd.ShowDialog();
            if (dlgResult == DialogResult.OK) {
                //获得用户选择的⽂件的路径（包括⽂件名）
                string palStr = ofd.FileName;
                //获得用户选择的文件的名称（不包括路径）
                string namStr = ofd.SafeFileName;
                ErrorHandler.Info("⽤户选择的⽂件⽬录为:" + palStr);
                ErrorHandler.Info("⽤户选择的⽂件名称为:" + namStr);
                ErrorHandler.Info("**************选中⽂件的内容**************");
                // Reads the file in the system's default ANSI code page. Each line must hold at
                // least three "|"-separated fields or the split indexing throws.
                IEnumerable<string> xx = File.ReadLines(palStr, System.Text.Encoding.Default);
                string beijing = "";
                string num = "";
                string tyname = "";
                foreach (var item in xx) {
                    string[] yy = item.Split('|');
                    beijing = yy[0];
                    tyname = yy[1];
                    num = yy[2];
                    // Note the argument order: field 0, then field 2, then field 1. For the line
                    // "A|B|C" this calls YbBeiJingUpload("A", "C", "B").
                    Service.YbBeiJingUpload(beijing, num, tyname);
                }
                MessageBox.Show("更新成功");
            }
        }

        /// <summary>
        /// Disposes the designer component container and then the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. Its combo Items and ten grid columns are replaced by
        /// IniControl, which the constructor runs right after this method.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkZeroStk = new System.Windows.Forms.CheckBox();
            this.cmbGoodType = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbUploadStatus = new System.Windows.Forms.ComboBox();
            this.cmbMappingType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnIn = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkDisplayMapDetail = new System.Windows.Forms.CheckBox();
            this.chkIsMappedToSync = new System.Windows.Forms.CheckBox();
            this.pageSizeMain = new EvsaTra.Elralor.YiBao.Guangdong.Ctrl.PageSize();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnBatchUpload = new System.Windows.Forms.Button();
            this.btnAutoMap = new System.Windows.Forms.Button();
            this.btnDelMapping = new System.Windows.Forms.Button();
            this.btnMultiMap = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnMapping = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlYbDetail = new System.Windows.Forms.FlowLayoutPanel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.txtGoodCode = new System.Windows.Forms.TextBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.txtGoodName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.txtStateGoodCode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtApvNos = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtDoesType = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.txtStyle = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtRegName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.txtFactorys = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.goodcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SBNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YbMapStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YbUploadFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlYbDetail.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();

            this.panel2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel2.Controls.Add(this.chkZeroStk);
            this.panel2.Controls.Add(this.cmbGoodType);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.cmbUploadStatus);
            this.panel2.Controls.Add(this.cmbMappingType);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.txtInput);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnUpdate);
            this.panel2.Controls.Add(this.btnIn);
            this.panel2.Controls.Add(this.btnQuery);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1193, 52);
            this.panel2.TabIndex = 7;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);

            this.chkZeroStk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkZeroStk.AutoSize = true;
            this.chkZeroStk.Checked = true;
            this.chkZeroStk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZeroStk.Location = new System.Drawing.Point(864, 17);
            this.chkZeroStk.Name = "chkZeroStk";
            this.chkZeroStk.Size = new System.Drawing.Size(60, 16);
            this.chkZeroStk.TabIndex = 6;
            this.chkZeroStk.Text = "零库存";
            this.chkZeroStk.UseVisualStyleBackColor = true;

            this.cmbGoodType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbGoodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodType.FormattingEnabled = true;
            this.cmbGoodType.Items.AddRange(new object[] {
            "未匹配",
            "已匹配",
            "全部"});
            this.cmbGoodType.Location = new System.Drawing.Point(766, 11);
            this.cmbGoodType.Margin = new System.Windows.Forms.Padding(2);
            this.cmbGoodType.Name = "cmbGoodType";
            this.cmbGoodType.Size = new System.Drawing.Size(79, 20);
            this.cmbGoodType.TabIndex = 5;
            this.cmbGoodType.SelectedIndexChanged += new System.EventHandler(this.cmbGoodType_SelectedIndexChanged);

            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(698, 16);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "商品类型:";

            this.cmbUploadStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUploadStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUploadStatus.FormattingEnabled = true;
            this.cmbUploadStatus.Items.AddRange(new object[] {
            "未匹配",
            "已匹配",
            "全部"});
            this.cmbUploadStatus.Location = new System.Drawing.Point(603, 12);
            this.cmbUploadStatus.Margin = new System.Windows.Forms.Padding(2);
            this.cmbUploadStatus.Name = "cmbUploadStatus";
            this.cmbUploadStatus.Size = new System.Drawing.Size(80, 20);
            this.cmbUploadStatus.TabIndex = 3;

            this.cmbMappingType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMappingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMappingType.FormattingEnabled = true;
            this.cmbMappingType.Items.AddRange(new object[] {
            "未匹配",
            "已匹配",
            "全部"});
            this.cmbMappingType.Location = new System.Drawing.Point(437, 12);
            this.cmbMappingType.Margin = new System.Windows.Forms.Padding(2);
            this.cmbMappingType.Name = "cmbMappingType";
            this.cmbMappingType.Size = new System.Drawing.Size(82, 20);
            this.cmbMappingType.TabIndex = 3;

            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(535, 17);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "上传状态:";

            this.txtInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInput.Location = new System.Drawing.Point(213, 12);
            this.txtInput.Margin = new System.Windows.Forms.Padding(2);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(143, 21);
            this.txtInput.TabIndex = 2;

            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(371, 17);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "匹配状态:";

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 17);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(203, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "商品编码/名称/本位码/厂家/助记码:";

            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.Location = new System.Drawing.Point(1101, 11);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(72, 28);
            this.btnUpdate.TabIndex = 0;
            this.btnUpdate.Text = "更新";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);

            this.btnIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIn.Location = new System.Drawing.Point(1019, 11);
            this.btnIn.Margin = new System.Windows.Forms.Padding(2);
            this.btnIn.Name = "btnIn";
            this.btnIn.Size = new System.Drawing.Size(72, 28);
            this.btnIn.TabIndex = 0;
            this.btnIn.Text = "导出";
            this.btnIn.UseVisualStyleBackColor = true;
            this.btnIn.Click += new System.EventHandler(this.btnIn_Click);

            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.Location = new System.Drawing.Point(938, 11);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(2);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(72, 28);
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);

            this.panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel1.Controls.Add(this.chkDisplayMapDetail);
            this.panel1.Controls.Add(this.chkIsMappedToSync);
            this.panel1.Controls.Add(this.pageSizeMain);
            this.panel1.Controls.Add(this.btnUpload);
            this.panel1.Controls.Add(this.btnBatchUpload);
            this.panel1.Controls.Add(this.btnAutoMap);
            this.panel1.Controls.Add(this.btnDelMapping);
            this.panel1.Controls.Add(this.btnMultiMap);
            this.panel1.Controls.Add(this.btnSelect);
            this.panel1.Controls.Add(this.btnMapping);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 570);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1193, 37);
            this.panel1.TabIndex = 5;

            this.chkDisplayMapDetail.AutoSize = true;
            this.chkDisplayMapDetail.Checked = true;
            this.chkDisplayMapDetail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisplayMapDetail.Location = new System.Drawing.Point(523, 11);
            this.chkDisplayMapDetail.Name = "chkDisplayMapDetail";
            this.chkDisplayMapDetail.Size = new System.Drawing.Size(96, 16);
            this.chkDisplayMapDetail.TabIndex = 4;
            this.chkDisplayMapDetail.Text = "显示匹配明细";
            this.chkDisplayMapDetail.UseVisualStyleBackColor = true;
            this.chkDisplayMapDetail.CheckedChanged += new System.EventHandler(this.chkDisplayMapDetail_CheckedChanged);

            this.chkIsMappedToSync.AutoSize = true;
            this.chkIsMappedToSync.Checked = true;
            this.chkIsMappedToSync.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsMappedToSync.Location = new System.Drawing.Point(435, 11);
            this.chkIsMappedToSync.Name = "chkIsMappedToSync";
            this.chkIsMappedToSync.Size = new System.Drawing.Size(84, 16);
            this.chkIsMappedToSync.TabIndex = 4;
            this.chkIsMappedToSync.Text = "操作后上传";
            this.chkIsMappedToSync.UseVisualStyleBackColor = true;

            this.pageSizeMain.BackColor = System.Drawing.Color.Transparent;
            this.pageSizeMain.Dock = System.Windows.Forms.DockStyle.Right;
            this.pageSizeMain.Location = new System.Drawing.Point(698, 0);
            this.pageSizeMain.Margin = new System.Windows.Forms.Padding(2);
            this.pageSizeMain.MaximumSize = new System.Drawing.Size(495, 25);
            this.pageSizeMain.MinimumSize = new System.Drawing.Size(495, 25);
            this.pageSizeMain.Name = "pageSizeMain";
            this.pageSizeMain.PageCount = ((uint)(10u));
            this.pageSizeMain.Size = new System.Drawing.Size(495, 25);
            this.pageSizeMain.TabIndex = 5;
            this.pageSizeMain.PageSizeChange += new EvsaTra.Elralor.YiBao.Guangdong.Ctrl.PageSize.PageSizeChangeEventHandler(this.pageSize1_PageSizeChange);

            this.btnUpload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpload.Enabled = false;
            this.btnUpload.Location = new System.Drawing.Point(298, 7);
            this.btnUpload.Margin = new System.Windows.Forms.Padding(2);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(46, 21);
            this.btnUpload.TabIndex = 2;
            this.btnUpload.Text = "上传";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);

            this.btnBatchUpload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBatchUpload.Location = new System.Drawing.Point(346, 7);
            this.btnBatchUpload.Margin = new System.Windows.Forms.Padding(2);
            this.btnBatchUpload.Name = "btnBatchUpload";
            this.btnBatchUpload.Size = new System.Drawing.Size(71, 21);
            this.btnBatchUpload.TabIndex = 2;
            this.btnBatchUpload.Text = "批量上传";
            this.btnBatchUpload.UseVisualStyleBackColor = true;
            this.btnBatchUpload.Click += new System.EventHandler(this.btnBatchUpload_Click);

            this.btnAutoMap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAutoMap.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAutoMap.Location = new System.Drawing.Point(100, 7);
            this.btnAutoMap.Margin = new System.Windows.Forms.Padding(2);
            this.btnAutoMap.Name = "btnAutoMap";
            this.btnAutoMap.Size = new System.Drawing.Size(71, 21);
            this.btnAutoMap.TabIndex = 2;
            this.btnAutoMap.Text = "自动匹药";
            this.btnAutoMap.UseVisualStyleBackColor = true;
            this.btnAutoMap.Click += new System.EventHandler(this.btnAutoMap_Click);

            this.btnDelMapping.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelMapping.Location = new System.Drawing.Point(1, 6);
            this.btnDelMapping.Margin = new System.Windows.Forms.Padding(2);
            this.btnDelMapping.Name = "btnDelMapping";
            this.btnDelMapping.Size = new System.Drawing.Size(47, 21);
            this.btnDelMapping.TabIndex = 1;
            this.btnDelMapping.Text = "撤销";
            this.btnDelMapping.UseVisualStyleBackColor = true;
            this.btnDelMapping.Click += new System.EventHandler(this.btnDelMapping_Click);

            this.btnMultiMap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMultiMap.Location = new System.Drawing.Point(223, 7);
            this.btnMultiMap.Margin = new System.Windows.Forms.Padding(2);
            this.btnMultiMap.Name = "btnMultiMap";
            this.btnMultiMap.Size = new System.Drawing.Size(71, 21);
            this.btnMultiMap.TabIndex = 0;
            this.btnMultiMap.Text = "批量确认";
            this.btnMultiMap.UseVisualStyleBackColor = true;
            this.btnMultiMap.Click += new System.EventHandler(this.btnMultiMap_Click);

            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelect.Location = new System.Drawing.Point(51, 7);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(2);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(46, 21);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "选药";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);

            this.btnMapping.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMapping.Enabled = false;
            this.btnMapping.Location = new System.Drawing.Point(174, 7);
            this.btnMapping.Margin = new System.Windows.Forms.Padding(2);
            this.btnMapping.Name = "btnMapping";
            this.btnMapping.Size = new System.Drawing.Size(46, 21);
            this.btnMapping.TabIndex = 0;
            this.btnMapping.Text = "确认";
            this.btnMapping.UseVisualStyleBackColor = true;
            this.btnMapping.Click += new System.EventHandler(this.btnMapping_Click);

            this.lblStatus.AutoSize = true;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatus.Location = new System.Drawing.Point(0, 558);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(41, 12);
            this.lblStatus.TabIndex = 8;
            this.lblStatus.Text = "label4";

            this.pnlYbDetail.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlYbDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlYbDetail.Controls.Add(this.panel12);
            this.pnlYbDetail.Controls.Add(this.panel11);
            this.pnlYbDetail.Controls.Add(this.panel9);
            this.pnlYbDetail.Controls.Add(this.panel5);
            this.pnlYbDetail.Controls.Add(this.panel6);
            this.pnlYbDetail.Controls.Add(this.panel4);
            this.pnlYbDetail.Controls.Add(this.panel7);
            this.pnlYbDetail.Controls.Add(this.panel8);
            this.pnlYbDetail.Controls.Add(this.panel10);
            this.pnlYbDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlYbDetail.Location = new System.Drawing.Point(0, 494);
            this.pnlYbDetail.Name = "pnlYbDetail";
            this.pnlYbDetail.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pnlYbDetail.Size = new System.Drawing.Size(1193, 64);
            this.pnlYbDetail.TabIndex = 94;

            this.panel12.Controls.Add(this.label13);
            this.panel12.Controls.Add(this.txtGoodCode);
            this.panel12.Location = new System.Drawing.Point(13, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(226, 25);
            this.panel12.TabIndex = 5;

            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(1, 7);
            this.label13.Margin = new System.Windows.Forms.Padding(10, 7, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "药品编码:";

            this.txtGoodCode.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtGoodCode.Location = new System.Drawing.Point(61, 2);
            this.txtGoodCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.ReadOnly = true;
            this.txtGoodCode.Size = new System.Drawing.Size(147, 21);
            this.txtGoodCode.TabIndex = 1;

            this.panel11.Controls.Add(this.txtGoodName);
            this.panel11.Controls.Add(this.label5);
            this.panel11.Location = new System.Drawing.Point(245, 3);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(382, 25);
            this.panel11.TabIndex = 5;

            this.txtGoodName.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtGoodName.Location = new System.Drawing.Point(61, 0);
            this.txtGoodName.Margin = new System.Windows.Forms.Padding(2);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(293, 21);
            this.txtGoodName.TabIndex = 3;

            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1, 7);
            this.label5.Margin = new System.Windows.Forms.Padding(10, 7, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "商品名称:";

            this.panel9.Controls.Add(this.txtStateGoodCode);
            this.panel9.Controls.Add(this.label6);
            this.panel9.Location = new System.Drawing.Point(633, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(259, 25);
            this.panel9.TabIndex = 5;

            this.txtStateGoodCode.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtStateGoodCode.Location = new System.Drawing.Point(81, 2);
            this.txtStateGoodCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtStateGoodCode.Name = "txtStateGoodCode";
            this.txtStateGoodCode.ReadOnly = true;
            this.txtStateGoodCode.Size = new System.Drawing.Size(147, 21);
            this.txtStateGoodCode.TabIndex = 3;

            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 7);
            this.label6.Margin = new System.Windows.Forms.Padding(10, 7, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "国家目录编码:";

            this.panel5.Controls.Add(this.txtUnit);
            this.panel5.Controls.Add(this.label9);
            this.panel5.Location = new System.Drawing.Point(898, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(124, 25);
            this.panel5.TabIndex = 5;

            this.txtUnit.Location = new System.Drawing.Point(40, 3);
            this.txtUnit.Margin = new System.Windows.Forms.Padding(2);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ReadOnly = true;
            this.txtUnit.Size = new System.Drawing.Size(74, 21);
            this.txtUnit.TabIndex = 3;

            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(2, 6);
            this.label9.Margin = new System.Windows.Forms.Padding(10, 7, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "单位:";

            this.panel6.Controls.Add(this.txtApvNos);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Location = new System.Drawing.Point(13, 34);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(195, 25);
            this.panel6.TabIndex = 5;

            this.txtApvNos.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtApvNos.Location = new System.Drawing.Point(64, 2);
            this.txtApvNos.Margin = new System.Windows.Forms.Padding(2);
            this.txtApvNos.Name = "txtApvNos";
            this.txtApvNos.ReadOnly = true;
            this.txtApvNos.Size = new System.Drawing.Size(121, 21);
            this.txtApvNos.TabIndex = 1;

            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 6);
            this.label7.Margin = new System.Windows.Forms.Padding(10, 7, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "批准文号:";

            this.panel4.Controls.Add(this.txtDoesType);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Location = new System.Drawing.Point(214, 34);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(128, 25);
            this.panel4.TabIndex = 5;

            this.txtDoesType.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtDoesType.Location = new System.Drawing.Point(44, 4);
            this.txtDoesType.Margin = new System.Windows.Forms.Padding(2);
            this.txtDoesType.Name = "txtDoesType";
            this.txtDoesType.ReadOnly = true;
            this.txtDoesType.Size = new System.Drawing.Size(83, 21);
            this.txtDoesType.TabIndex = 3;

            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(2, 7);
            this.label10.Margin = new System.Windows.Forms.Padding(10, 7, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "剂型:";

            this.panel7.Controls.Add(this.label11);
            this.panel7.Controls.Add(this.txtStyle);
            this.panel7.Location = new System.Drawing.Point(348, 34);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(167, 25);
            this.panel7.TabIndex = 5;

            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(2, 6);
            this.label11.Margin = new System.Windows.Forms.Padding(10, 7, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "规格:";

            this.txtStyle.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtStyle.Location = new System.Drawing.Point(40, 2);
            this.txtStyle.Margin = new System.Windows.Forms.Padding(2);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.ReadOnly = true;
            this.txtStyle.Size = new System.Drawing.Size(117, 21);
            this.txtStyle.TabIndex = 3;

            this.panel8.Controls.Add(this.txtRegName);
            this.panel8.Controls.Add(this.label4);
            this.panel8.Location = new System.Drawing.Point(521, 34);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(200, 25);
            this.panel8.TabIndex = 5;

            this.txtRegName.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtRegName.Location = new System.Drawing.Point(86, 2);
            this.txtRegName.Margin = new System.Windows.Forms.Padding(2);
            this.txtRegName.Name = "txtRegName";
            this.txtRegName.ReadOnly = true;
            this.txtRegName.Size = new System.Drawing.Size(108, 21);
            this.txtRegName.TabIndex = 3;

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 7);
            this.label4.Margin = new System.Windows.Forms.Padding(10, 7, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "药品注册名称:";

            this.panel10.Controls.Add(this.txtFactorys);
            this.panel10.Controls.Add(this.label12);
            this.panel10.Location = new System.Drawing.Point(727, 34);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(276, 25);
            this.panel10.TabIndex = 5;

            this.txtFactorys.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtFactorys.Location = new System.Drawing.Point(44, 2);
            this.txtFactorys.Margin = new System.Windows.Forms.Padding(2);
            this.txtFactorys.Name = "txtFactorys";
            this.txtFactorys.ReadOnly = true;
            this.txtFactorys.Size = new System.Drawing.Size(233, 21);
            this.txtFactorys.TabIndex = 3;

            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(2, 6);
            this.label12.Margin = new System.Windows.Forms.Padding(10, 7, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 12);
            this.label12.TabIndex = 2;
            this.label12.Text = "产地:";

            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.goodcode,
            this.GoodName,
            this.SBNo,
            this.Style,
            this.Factory,
            this.DoesType,
            this.ApvNo,
            this.unit,
            this.YbMapStatus,
            this.YbUploadFlag});
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(0, 52);
            this.dgvData.Margin = new System.Windows.Forms.Padding(2);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowHeadersWidth = 51;
            this.dgvData.RowTemplate.Height = 27;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(1193, 442);
            this.dgvData.TabIndex = 95;
            this.dgvData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellClick);
            this.dgvData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellContentClick);
            this.dgvData.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_CellMouseDoubleClick);
            this.dgvData.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvData_CellPainting);

            this.goodcode.DataPropertyName = "goodcode";
            this.goodcode.HeaderText = "商品编码";
            this.goodcode.MinimumWidth = 6;
            this.goodcode.Name = "goodcode";
            this.goodcode.ReadOnly = true;
            this.goodcode.Width = 118;

            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.MinimumWidth = 6;
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.Width = 117;

            this.SBNo.DataPropertyName = "SBNo";
            this.SBNo.HeaderText = "国标码（医保编码）";
            this.SBNo.MinimumWidth = 6;
            this.SBNo.Name = "SBNo";
            this.SBNo.ReadOnly = true;
            this.SBNo.Width = 118;

            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.MinimumWidth = 6;
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            this.Style.Width = 118;

            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.MinimumWidth = 6;
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.Width = 117;

            this.DoesType.DataPropertyName = "DoesType";
            this.DoesType.HeaderText = "剂型";
            this.DoesType.MinimumWidth = 6;
            this.DoesType.Name = "DoesType";
            this.DoesType.ReadOnly = true;
            this.DoesType.Width = 118;

            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.MinimumWidth = 6;
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            this.ApvNo.Width = 117;

            this.unit.DataPropertyName = "unit";
            this.unit.HeaderText = "单位";
            this.unit.MinimumWidth = 6;
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            this.unit.Width = 118;

            this.YbMapStatus.DataPropertyName = "YbMapStatus";
            this.YbMapStatus.HeaderText = "匹配标示";
            this.YbMapStatus.MinimumWidth = 6;
            this.YbMapStatus.Name = "YbMapStatus";
            this.YbMapStatus.ReadOnly = true;
            this.YbMapStatus.ToolTipText = "10:未匹配;15:自动匹配;20:已匹配";
            this.YbMapStatus.Width = 125;

            this.YbUploadFlag.DataPropertyName = "YbUploadFlag";
            this.YbUploadFlag.HeaderText = "上传标示";
            this.YbUploadFlag.MinimumWidth = 6;
            this.YbUploadFlag.Name = "YbUploadFlag";
            this.YbUploadFlag.ReadOnly = true;
            this.YbUploadFlag.ToolTipText = "10:未上传;20:已上传";
            this.YbUploadFlag.Width = 125;

            this.openFileDialog1.FileName = "openFileDialog1";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1193, 607);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.pnlYbDetail);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmGoodsMapping";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品匹配";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGoodsMapping_FormClosing);
            this.Load += new System.EventHandler(this.FrmGoodsMapping_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlYbDetail.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
