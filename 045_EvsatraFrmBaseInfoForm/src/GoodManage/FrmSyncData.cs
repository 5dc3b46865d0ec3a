/*
 * Lists goods base-info records one page at a time, filtered by match status and by text, and lets
 * the user match them automatically through dbaServer.SyncGoodData, by hand through FrmHandSync,
 * or undo a match through ConcelSyncGood. LoadListData turns the radio buttons and text boxes into
 * a where-fragment that depends on OperationSouce, fetches one page into list and rebinds the grid
 * to it. Grid rows are looked up in list by position, and the match handlers change list items in
 * place before saving them with goodService. After an automatic match, the GoodCode-to-YunUPID
 * pairs are pushed out through SyncGoodCodeToYunUPID. FrmSyncData_Load must run before
 * btnAutoSync2_Click, because it sets actionSelectDGV.
 */
namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using EvsaTra.Base.Busi.Api;
    using Evsatra.Base.WebServHelper;
    using Evsatra.Busi.Entity;
    using Evsatra.Common.Query;
    using Evsatra.Common.SysCommon;
    using Evsatra.Common.UserDataCrl;
    using Evsatra.Base.UserCrl.BaseCrl;
    using Evsatra.TelService;

    using DevExpress.XtraEditors;
    using DevExpress.Utils;

    using Evsatra.Base.DrugCode;
    using Evsatra.Base.Utility;
    #endregion

    /// <summary>
    ///     The frm sync data.
    /// </summary>
    public partial class FrmSyncData : Form
    {
        #region Public Properties

        /// <summary>
        /// 操作来源（1 药监局 药品 匹配 2云 商品匹配）
        /// </summary>
        public int OperationSouce { get; set; } = 1;

        #endregion

        #region Fields

        /// <summary>
        ///     The good service.
        /// </summary>
        private readonly JXC_Good_BaseInfoService goodService = new JXC_Good_BaseInfoService();

        /// <summary>
        ///     The list.
        /// </summary>
        private List<JXC_Good_BaseInfo> list = new List<JXC_Good_BaseInfo>();

        /// <summary>
        ///     The hand sync form.
        /// </summary>
        private FrmHandSync frm;

        #region 业务方法

        /// <summary>
        /// Remote helper used for both automatic matching (SyncGoodData) and cancelling a match
        /// (ConcelSyncGood).
        /// </summary>
        private DbaServer dbaServer = new DbaServer();
        /// <summary>
        /// Takes a grid row index and makes cell 1 of that row current; assigned in
        /// FrmSyncData_Load and run through the grid's Invoke during automatic matching.
        /// </summary>
        private Action<int> actionSelectDGV;

        #endregion

        #endregion

        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="FrmSyncData" /> class.
        /// </summary>
        public FrmSyncData()
        {
            // Besides building the controls, this attaches every event handler and leaves
            // rdoNoSync checked, so the later Load assignment to it raises no CheckedChanged.
            this.InitializeComponent();
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender">
        /// </param>
        /// <param name="e">
        /// </param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The button carrying this handler is created hidden; when the form is shown with
            // ShowDialog, setting DialogResult closes it.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        ///     The btn concel sync_ click.
        /// </summary>
        /// <param name="sender">
        ///     The sender.
        /// </param>
        /// <param name="e">
        ///     The e.
        /// </param>
        private void btnConcelSync_Click(object sender, EventArgs e)
        {
            // Created before the try so finally can close it; it is also closed right after the
            // remote call so the message boxes that follow are not covered.
            var waitFrm = new WaitDialogForm("正在匹配数据...", "提示", new Size(200, 80), this.ParentForm) { StartPosition = FormStartPosition.CenterParent };
            try
            {
                // MultiSelect is off, so this loop handles at most one row.
                if (this.dgvGoodList.Rows.Count > 0 && this.dgvGoodList.SelectedRows.Count > 0)
                {
                    // models gathers the list items for the local save, and dt carries each
                    // GoodCode with an empty YunUPID for the remote cancel.
                    List<JXC_Good_BaseInfo> models = new List<JXC_Good_BaseInfo>();
                    DataTable dt = new DataTable("GoodTable");
                    dt.Columns.Add(new DataColumn("GoodCode", typeof(string)));
                    dt.Columns.Add(new DataColumn("YunUPID", typeof(string)));
                    foreach (DataGridViewRow item in this.dgvGoodList.SelectedRows)
                    {
                        DataRow dr = dt.NewRow();
                        dr["GoodCode"] = Convert.ToString(item.Cells["GoodCode"].Value);
                        dr["YunUPID"] = "";
                        dt.Rows.Add(dr);
                        // Relies on the grid being bound to list, so a row's Index is also the
                        // item's position in list.
                        models.Add(this.list[item.Index]);
                        if (this.OperationSouce == 1)
                        {
                            item.Cells["IsSync"].Value = false;
                        }
                        if (this.OperationSouce == 2)
                        {
                            // SyncResult is bound to YunUPID, and blanking it makes
                            // dgvGoodList_CellFormatting show 未匹配 for the row.
                            item.Cells["SyncResult"].Value = "";
                        }
                        this.dgvGoodList.ClearSelection();
                        this.dgvGoodList.Rows[item.Index].Selected = true;
                        // Column 0 (GoodCode) is hidden and a hidden cell cannot become current,
                        // so column 1, the first visible one, is used.
                        this.dgvGoodList.CurrentCell = this.dgvGoodList.Rows[item.Index].Cells[1];
                    }

                    // The remote side reports success as the string "0"; anything else is treated
                    // as failure and nothing is saved locally.
                    string value = dbaServer.ConcelSyncGood(Global.CorpCode, dt);
                    waitFrm.Close();
                    if (value.Equals("0"))
                    {
                        // The projection changes the same objects held in list, blanking YunUPID,
                        // before SetSync saves them, so the in-memory page matches the database.
                        bool b = this.goodService.SetSync(models.Select(a => 
                        {
                            a.YunUPID = "";
                            return a;
                        }).ToList());
                        if (b)
                        {
                            MessageBox.Show("取消匹配成功！", "提示");
                        }
                        else
                        {
                            MessageBox.Show("取消匹配失败！", "提示");
                        }
                    }
                    else
                    {
                        MessageBox.Show("取消匹配失败！", "提示");
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged through ErrorHandler and not rethrown, so the grid keeps
                // whatever cell changes were already made.
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.DataTransfer", "取消匹配数据出错！" + ex.Message, ex, true);
            }
            finally
            {
                waitFrm.Close();
            }
        }

        /// <summary>
        ///     The btn select_ click.
        /// </summary>
        /// <param name="sender">
        ///     The sender.
        /// </param>
        /// <param name="e">
        ///     The e.
        /// </param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Goes back to page 1, because a new filter can return fewer pages than the current
            // index.
            this.pageMain.PageIndex = 1;
            this.LoadListData();
        }

        /// <summary>
        ///     The btn sync_ click.
        /// </summary>
        /// <param name="sender">
        ///     The sender.
        /// </param>
        /// <param name="e">
        ///     The e.
        /// </param>
        private void btnHandSync_Click(object sender, EventArgs e)
        {
            if (this.dgvGoodList.Rows.Count > 0 && this.dgvGoodList.SelectedRows.Count > 0)
            {
                // The double-click handler ignores its arguments and works from CurrentRow, so
                // passing nulls is enough.
                this.dgvGoodList_CellMouseDoubleClick(null, null);
            }
        }

        /// <summary>
        ///     Auto匹配
        /// </summary>
        /// <param name="sender">
        ///     The sender.
        /// </param>
        /// <param name="e">
        ///     The e.
        /// </param>
        private void btnAutoSync_Click(object sender, EventArgs e)
        {
            var waitFrm = new WaitDialogForm("正在匹配数据...", "提示", new Size(200, 80), this.ParentForm) { StartPosition = FormStartPosition.CenterParent };

            try
            {
                // Deferred query over list, run again on each Count() and enumeration; IsSync only
                // changes inside the final projection, so every pass sees the same items.
                var merges = list.Where(a => a.IsSync == false);
                if (merges != null && merges.Count() > 0)
                {
                    // One row per unmatched item on the current page, carrying code, barcode,
                    // approval number and spec for the remote match.
                    DataTable dtMerge = new DataTable("Merge");
                    dtMerge.Columns.Add(new DataColumn("GoodCode", typeof(string)));
                    dtMerge.Columns.Add(new DataColumn("GoodBarCode", typeof(string)));
                    dtMerge.Columns.Add(new DataColumn("ApprovalNo", typeof(string)));
                    dtMerge.Columns.Add(new DataColumn("GoodStyle", typeof(string)));

                    foreach (var model in merges)
                    {
                        DataRow dr = dtMerge.NewRow();
                        dr["GoodCode"] = model.GoodCode;
                        dr["GoodBarCode"] = model.GoodBarCode;
                        dr["ApprovalNo"] = model.ApvNo;
                        dr["GoodStyle"] = model.Style;

                        dtMerge.Rows.Add(dr);
                    }

                    var goodObj = dbaServer.SyncGoodData(dtMerge);
                    List<string> listGoodCodes = new List<string>();
                    // Rows in the first result table are expected to have GoodCode, GoodStdCode
                    // and YunUPID columns; an empty result goes to the zero-match message.
                    if (goodObj != null && goodObj.Tables.Count > 0 && goodObj.Tables[0].Rows.Count > 0)
                    {
                        List<JXC_Good_BaseInfo> listGood = new List<JXC_Good_BaseInfo>();
                        Dictionary<string,string> codeList = new Dictionary<string, string>();
                        foreach (DataRow dr in goodObj.Tables[0].Rows)
                        {
                            string goodStaCode = dr["GoodStdCode"].ToString();
                            string draneNixId= dr["YunUPID"].ToString();
                            listGoodCodes.Add(dr["GoodCode"].ToString());
                            // Dictionary.Add throws if the result repeats a GoodCode, and the
                            // catch then logs it, so nothing from this run is saved.
                            codeList.Add(dr["GoodCode"].ToString(), draneNixId);
                            listGood.AddRange(list.Where(a=>a.GoodCode==dr["GoodCode"].ToString()).Select(a => 
                            {
                                // Blank remote values keep the existing ones; for example
                                // GoodStdCode "" leaves GbCode unchanged, while a non-blank
                                // YunUPID replaces the old value.
                                a.GbCode = string.IsNullOrWhiteSpace(goodStaCode) ? a.GbCode : goodStaCode;
                                a.YunUPID = string.IsNullOrWhiteSpace(draneNixId) ? a.YunUPID : draneNixId;
                                return a;
                            }));
                        }
                        // Saves the updated GbCode and YunUPID of the matched items; the remote
                        // push below runs only if this save succeeds.
                        bool isOk = this.goodService.UpdateGbCode(listGood.Where(a => listGoodCodes.Contains(a.GoodCode)).ToList());
                        if (isOk)
                        {
                            this.SyncGoodCodeToYunUPID(codeList);

                            waitFrm.Close();
                            // The projection marks the matched items IsSync = true inside list
                            // itself, so FrmSyncMsg receives every unmatched item with its new
                            // state.
                            FrmSyncMsg frmSyncMsg = new FrmSyncMsg() { syncList = merges.Select(a => {
                                if (listGoodCodes.Contains(a.GoodCode))
                                {
                                    a.IsSync = true;
                                }
                                return a;
                            }).ToList(), OperationSouce = this.OperationSouce };
                            var dialogResult = frmSyncMsg.ShowDialog();
                            // Reloads the page so the grid reflects the saved match state after
                            // the summary dialog closes.
                            this.LoadListData();
                        }
                    }
                    else
                    {
                        // No result rows means zero matches, so the message reports the unmatched
                        // count with 0 found.
                        MessageBox.Show(string.Format("您本次成功匹配了{0}条商品数据中的{1}条，请尝试手动匹配未匹配到的数据！", merges.Count(), 0), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                }

            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.DataTransfer", "自动匹配数据出错！" + ex.Message, ex, true);
            }
            finally
            {
                waitFrm.Close();
            }
        }

        /// <summary>
        ///     自动匹配
        /// </summary>
        /// <param name="sender">
        ///     The sender.
        /// </param>
        /// <param name="e">
        ///     The e.
        /// </param>
        private void btnAutoSync2_Click(object sender, EventArgs e)
        {
            var waitFrm = new WaitDialogForm("正在匹配数据...", "提示", new Size(200, 80), this.ParentForm) { StartPosition = FormStartPosition.CenterParent };
            try
            {
                // ToList takes a fixed snapshot, so merges.Count() in the final message still
                // counts the items that were unmatched before this run.
                var merges = list.Where(a => a.IsSync == false).ToList();
                if (merges != null && merges.Count() > 0)
                {
                    DataTable dtMerge = new DataTable("Merge");
                    dtMerge.Columns.Add(new DataColumn("GoodCode", typeof(string)));
                    dtMerge.Columns.Add(new DataColumn("GoodBarCode", typeof(string)));
                    dtMerge.Columns.Add(new DataColumn("ApprovalNo", typeof(string)));
                    dtMerge.Columns.Add(new DataColumn("GoodStyle", typeof(string)));

                    foreach (var model in merges)
                    {
                        DataRow dr = dtMerge.NewRow();
                        dr["GoodCode"] = model.GoodCode;
                        dr["GoodBarCode"] = model.GoodBarCode;
                        dr["ApprovalNo"] = model.ApvNo;
                        dr["GoodStyle"] = model.Style;

                        dtMerge.Rows.Add(dr);
                    }

                    var goodObj = dbaServer.SyncGoodData(dtMerge);
                    List<string> listGoodCodes = new List<string>();
                    List<JXC_Good_BaseInfo> goodOprModels = new List<JXC_Good_BaseInfo>();
                    Dictionary<string, string> codeList = new Dictionary<string, string>();
                    // Walks every grid row; for each one it scans the result rows and stops at the
                    // first with the same GoodCode.
                    var itemRows=this.dgvGoodList.Rows.GetEnumerator();
                    while (itemRows.MoveNext())
                    {
                        var  itemRow = (DataGridViewRow)itemRows.Current;
                        if (goodObj != null && goodObj.Tables.Count > 0 && goodObj.Tables[0].Rows.Count > 0)
                        {
                            var dr = goodObj.Tables[0].Rows.GetEnumerator();
                            while (dr.MoveNext())
                            {
                                var drData = (DataRow)dr.Current;
                                string goodCode = drData["GoodCode"].ToString();
                                string goodStaCode = drData["GoodStdCode"].ToString();
                                string draneNixId = drData["YunUPID"].ToString();
                                // Assumes every row's GoodCode cell holds a value, since ToString
                                // is called on it directly.
                                if (itemRow.Cells["GoodCode"].Value.ToString() == goodCode)
                                {
                                    // Writes GbCode and IsSync into the grid cells so the row
                                    // shows as matched without a reload.
                                    itemRow.Cells["GbCode"].Value = goodStaCode;
                                    itemRow.Cells["IsSync"].Value = true;
                                    listGoodCodes.Add(goodCode);
                                    codeList.Add(goodCode, draneNixId);
                                    goodOprModels.AddRange(list.Where(a => a.GoodCode == drData["GoodCode"].ToString()).Select(a =>
                                    {
                                        a.GbCode = string.IsNullOrWhiteSpace(goodStaCode) ? a.GbCode : goodStaCode;
                                        a.YunUPID = string.IsNullOrWhiteSpace(draneNixId) ? a.YunUPID : draneNixId;
                                        return a;
                                    }));
                                    break;
                                }
                               
                            }
                        }
                        // Moves the current cell to each row in turn and repaints, so the user can
                        // watch the scan go down the page.
                        this.dgvGoodList.Invoke(this.actionSelectDGV, itemRow.Index);
                        this.dgvGoodList.Refresh();
                    }

                    // Saves only the models that were matched; if the save fails, no push and no
                    // message follow.
                    bool isOk = this.goodService.UpdateGbCode(goodOprModels.Where(a=> listGoodCodes.Contains(a.GoodCode)).ToList());

                    if (isOk)
                    {
                        this.SyncGoodCodeToYunUPID(codeList);

                        waitFrm.Close();
                        // For example, 15 unmatched items with 4 matches gives
                        // "您本次成功匹配了15条商品数据中的4条".
                        MessageBox.Show(string.Format("您本次成功匹配了{0}条商品数据中的{1}条，请尝试手动匹配未匹配到的数据！", merges.Count(), goodOprModels.Count), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.DataTransfer", "自动匹配数据出错！" + ex.Message, ex, true);
            }
            finally
            {
                waitFrm.Close();
            }
        }

        private void dgvGoodList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Reassigns list as the grid source after LoadListData swaps it, and refreshes the
            // pager buttons for the new RecordCount.
            this.dgvGoodList.DataSource = this.list;
            this.pageMain.SetBtnState();
        }

        /// <summary>
        ///     The dgv good list_ cell mouse double click.
        /// </summary>
        /// <param name="sender">
        ///     The sender.
        /// </param>
        /// <param name="e">
        ///     The e.
        /// </param>
        private void dgvGoodList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Also reached from btnHandSync_Click with null arguments.
            try
            {
                if (this.dgvGoodList.Rows.Count > 0 && this.dgvGoodList.CurrentRow != null)
                {
                    // The row index is captured first; it picks the model from list and restores
                    // the selection afterwards.
                    int index = this.dgvGoodList.CurrentRow.Index;
                    // A single FrmHandSync window is reused; a new one is made only when none
                    // exists or the previous one was disposed by closing.
                    if (this.frm == null || this.frm.IsDisposed)
                    {
                        this.frm = new FrmHandSync(
                            (a) =>
                            {
                                // The callback finds the grid row by GoodCode and marks it matched
                                // with the returned GbCode, so the page updates without a reload.
                                foreach (DataGridViewRow itemRow in this.dgvGoodList.Rows)
                                {
                                    if (itemRow.Cells["GoodCode"].Value.ToString() == a.GoodCode)
                                    {
                                        itemRow.Cells["GbCode"].Value = a.GbCode;
                                        itemRow.Cells["IsSync"].Value = true;
                                        break;
                                    }
                                }
                            })
                        {
                            prevModel = this.list[index],
                            OperationSouce=this.OperationSouce
                        };
                        // Shown modeless and owned by this form, so the user can keep picking rows
                        // while it stays open.
                        this.frm.Show(this);
                    }
                    else
                    {
                        // For an open window, the callback, the model and the source are replaced,
                        // and its load handler is run again to show the new item.
                        this.frm.action = (a) =>
                        {
                            foreach (DataGridViewRow itemRow in this.dgvGoodList.Rows)
                            {
                                if (itemRow.Cells["GoodCode"].Value.ToString() == a.GoodCode)
                                {
                                    itemRow.Cells["GbCode"].Value = a.GbCode;
                                    itemRow.Cells["IsSync"].Value = true;
                                    break;
                                }
                            }
                        };
                        this.frm.prevModel = this.list[index];
                        this.frm.OperationSouce = this.OperationSouce;
                        this.frm.FrmHandSync_Load(this.frm, null);
                    }
                    this.dgvGoodList.ClearSelection();
                    this.dgvGoodList.Rows[index].Selected = true;
                    // Cell 1 is used because column 0 is hidden and cannot be current.
                    this.dgvGoodList.CurrentCell = this.dgvGoodList.Rows[index].Cells[1];
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.DataTransfer", "药监局 药品匹配出错！", ex, true);
            }
        }

        /// <summary>
        /// Changes only the displayed text and color of SyncResult, which is bound to YunUPID; the
        /// bound value stays as it is.
        /// </summary>
        private void dgvGoodList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e == null || !(sender is DataGridView))
            { return; }
            DataGridView view = (DataGridView)sender;
            object valueO = e.Value;
            if (view.Columns[e.ColumnIndex].Name == "SyncResult")
            {
                // A null value, or one shorter than 36 characters, shows red 未匹配; for example ""
                // shows 未匹配, while a 36-character YunUPID shows black 已匹配.
                if (valueO == null || valueO.ToString().Length <36)
                {
                    e.Value = "未匹配";
                    e.CellStyle.ForeColor = Color.Red;
                    
                }
                else
                {
                    e.Value = "已匹配";
                    e.CellStyle.ForeColor = Color.Black;
                }
            }
        }


        /// <summary>
        /// Enables cancel only when the current row's IsSync is true; a null value counts as not
        /// matched.
        /// </summary>
        private void dgvGoodList_CurrentCellChanged(object sender, EventArgs e)
        {
            var row = this.dgvGoodList.CurrentRow;
            if (row != null)
            {
                object obj = row.Cells["IsSync"].Value;
                if (obj != null && Convert.ToBoolean(obj))
                {
                    this.btnConcelSync.Enabled = true;
                }
                else
                {
                    this.btnConcelSync.Enabled = false;
                }
            }
        }

        private void FrmSyncData_Load(object sender, EventArgs e)
        {
            this.rdoNoSync.Checked = true;
            // Needed by btnAutoSync2_Click, which runs it for each row.
            this.actionSelectDGV = (a) => this.dgvGoodList.CurrentCell = this.dgvGoodList.Rows[a].Cells[1];
        }

        /// <summary>
        /// For example, 未匹配 with source 1 and the name 阿莫 gives " (IsSync = 0 or GbCode is null)
        /// and (GoodName like '%阿莫%' or ProductName like '%阿莫%')"; with 全部 checked no status clause
        /// is added.
        /// </summary>
        private void LoadListData()
        {
            WaitDialogForm waitFrm = new WaitDialogForm("正在加载数据...", "提示", new Size(200, 80), this.ParentForm) { StartPosition = FormStartPosition.CenterParent };
            try
            {
                // Holds the whole filter, not only the unmatched rule; empty means no filter.
                string unMatchDrug = "";
                if (this.rdoNoSync.Checked)
                {
                    //自动时、未匹配
                    if (this.OperationSouce == 1)
                    {
                        unMatchDrug = " (IsSync = 0 or GbCode is null) ";
                    }
                    else if (this.OperationSouce == 2)
                    {
                        // For source 2, match status depends only on YunUPID length, the same
                        // 36-character rule dgvGoodList_CellFormatting uses for display.
                        unMatchDrug = " (YunUPID is null or length(YunUPID) <36 ) ";
                    }
                }
                if (this.rdoSynced.Checked)
                {
                    //自动时、已匹配
                    if (this.OperationSouce == 1)
                    {
                        // For source 1, matched means a 14-character GbCode together with IsSync =
                        // 1.
                        unMatchDrug = " (GbCode is not null and length(GbCode)=14 and IsSync=1 ) ";
                    }
                    else if (this.OperationSouce == 2)
                    {
                        unMatchDrug = " (YunUPID is not null and length(YunUPID)=36 ) ";
                    }
                }
                if (!string.IsNullOrEmpty(this.txtGoodName.Text.Trim()))
                {
                    if (unMatchDrug != "")
                    {
                        unMatchDrug += " and ";
                    }
                    // Single quotes are doubled so a name containing one still fits the quoted
                    // like pattern.
                    string goodName = this.txtGoodName.Text.Trim().Replace("'", "''");
                    unMatchDrug += "(GoodName like '%" + goodName + "%' or ProductName like '%" + goodName + "%')";
                }
                if (!string.IsNullOrEmpty(this.txtKeyWord.Text.Trim()))
                {
                    if (unMatchDrug != "")
                    {
                        unMatchDrug += " and ";
                    }
                    // The same keyword is searched in DoCode, ApvNo, GoodBarCode and GbCode, using
                    // {0} for every column.
                    unMatchDrug += string.Format("(DoCode like '%{0}%' or ApvNo like '%{0}%' or GoodBarCode like '%{0}%' or GbCode like '%{0}%')", this.txtKeyWord.Text.Trim().Replace("'", "''"));
                }

                this.pageMain.SetBtnState();
                // Fetches the requested page ordered by GoodCode, and counts with the same filter
                // so the pager total matches the rows it pages through.
                this.list = this.goodService.GetList(unMatchDrug,this.pageMain.PageIndex,this.pageMain.PageSize, " GoodCode ");
                this.pageMain.RecordCount = this.goodService.GetCount(unMatchDrug);
                // Called directly to bind the new list, which also updates the pager buttons now
                // that RecordCount is set.
                this.dgvGoodList_BindingDataSourceChanged(null, null);
                

                SetButtonState();
                waitFrm.Close();
            }
            catch
            {
                // Any failure only closes the wait dialog; the grid keeps the previous page.
                waitFrm.Close();
            }
        }
        /// <summary>
        /// 同步药品商品本位码到云
        /// </summary>
        private void SyncGoodCodeToYunUPID(Dictionary<string, string> dicCodeList)
        {
            // Filled by reference by the remote call; nothing here reads it afterwards.
            BackResult<bool> result = new BackResult<bool>();
            try
            {
                // Null or empty maps skip the remote call.
                if (dicCodeList != null && dicCodeList.Count > 0)
                {
                    // Sends each matched GoodCode with its YunUPID under the current
                    // Global.CorpCode.
                    bool isOk = ElralorServer.ApiElralorServer.ELRALORDataSynchroniz(Global.CorpCode, dicCodeList, ref result);
                    if (!isOk)
                    {
                        // A false return is only logged; the local saves made before this call
                        // remain.
                        Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.DataTransfer", "同步GoodCode到服务器出错！", null, true);
                    }
                }
            }
            catch (Exception ex)
            {

            }

        }
        #endregion

        private void pageMain_PageIndexChanged_1(object sender, EventArgs e)
        {
            // Reloads with the current filters at the PageIndex the pager now holds.
            LoadListData();
        }

        /// <summary>
        /// Shared by all three radio buttons; a switch raises CheckedChanged on both the button
        /// being unchecked and the one being checked, so the page reloads twice.
        /// </summary>
        private void rdoNoSync_CheckedChanged(object sender, EventArgs e)
        {
            this.pageMain.PageIndex = 1;
            this.LoadListData();
        }


        /// <summary>
        /// Row-based rules run first and the radio rules run last and override them: under 已匹配 only
        /// cancel stays enabled, even on an empty page, and under 未匹配 cancel is always disabled.
        /// </summary>
        private void SetButtonState()
        {
            if (this.dgvGoodList.Rows.Count > 0)
            {
                this.btnAutoSync.Enabled = true;
                if (this.dgvGoodList.SelectedRows.Count > 0)
                {
                    this.btnHandSync.Enabled = true;

                    this.btnConcelSync.Enabled = true;

                }
                else
                {
                    this.btnHandSync.Enabled = false;
                    this.btnConcelSync.Enabled = false;
                }
            }
            else
            {
                this.btnAutoSync.Enabled = false;
                this.btnHandSync.Enabled = false;
                this.btnConcelSync.Enabled = false;
            }
            if (this.rdoSynced.Checked)
            {
                this.btnAutoSync.Enabled = false;
                this.btnHandSync.Enabled = false;
                this.btnConcelSync.Enabled = true;
            }
            if (this.rdoNoSync.Checked)
            {
                this.btnConcelSync.Enabled = false;
            }
        }
    }
}
