/*
 * Lists the server's custom reports one page at a time and downloads the checked ones into the
 * local service. Each query or download first reloads the local report list so that server rows
 * can be matched to local copies by DranenixID. dgvDataSourceChanged rebuilds repList, the list
 * the grid is bound to, and the click handlers only set RepCk on its items. btnDownload_Click then
 * saves every checked item along with its parameters fetched from the server, and finishes by
 * running the search again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl;
using Evsatra.Base.Utility;
using EvsaTra.Base.Busi.Api.ElralorServer;

namespace Evsatra.Frm.StatisticQuery.UserDefined
{
    public partial class FrmServerRepList : Form
    {
        /// <summary>
        /// Bound to dgvRep, so the grid's DataBoundItem objects are these instances; flags set on
        /// them by the click handlers are what btnDownload_Click reads.
        /// </summary>
        List<jxc_s_customerreportconfig_bind> repList = new List<jxc_s_customerreportconfig_bind>();
        /// <summary>
        /// Stays true until Load runs, so pager events raised earlier are ignored.
        /// </summary>
        private bool isFirstLoad = true;
        /// <summary>
        /// Snapshot of reports already held by the local service; it is reloaded before each query
        /// and download, and keeps its previous contents if a reload throws.
        /// </summary>
        List<Evsatra.Busi.Entity.jxc_s_customerreportconfig> repLocalServerList = new List<Evsatra.Busi.Entity.jxc_s_customerreportconfig>();
        UserDefinedService udService = new UserDefinedService();
        public FrmServerRepList()
        {
            InitializeComponent();
            this.dgvUpdate.Visible = true;
            this.Load += FrmServerRepList_Load;
            txtKeyword.KeyDown += TxtKeyword_KeyDown;
            this.dgvRep.RowPrePaint += DgvRep_RowPrePaint;
            this.dgvRep.CellDoubleClick += DgvRep_CellDoubleClick;
            this.dgvRep.CellClick += DgvRep_CellClick;
            // Only the designer's columns are shown, each filled through its DataPropertyName;
            // this has to be set before Load binds the DataSource.
            dgvRep.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 重绘DataGridView，让“更新”链接文本对应的字段设为空
        /// </summary>
        private void DgvRep_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Header rows come in with a negative index and have no bound item.
            if (e.RowIndex < 0) return;
            var bindData = (jxc_s_customerreportconfig_bind)this.dgvRep.Rows[e.RowIndex].DataBoundItem;
            // Rows that are not downloaded, or whose local version matches, get no "更新" button.
            if (bindData.IsUpdateSql == false || bindData.IsExistSerRep == false)
            {
                DataGridViewButtonCell buttonCell = this.dgvRep["dgvUpdate", e.RowIndex] as DataGridViewButtonCell;
                // Once the button cell has been swapped out, this check fails, so the swap happens
                // only once per row.
                if (buttonCell != null)
                {
                    // The button cell is replaced by an empty text cell, so the row no longer
                    // shows a clickable button.
                    this.dgvRep["dgvUpdate", e.RowIndex] = new DataGridViewTextBoxCell();
                    this.dgvRep["dgvUpdate", e.RowIndex].Value = string.Empty;
                }
            }
        }

        /// <summary>
        /// 按Enter键查询
        /// </summary>
        private void TxtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch.PerformClick();
            }
        }

        private void FrmServerRepList_Load(object sender, EventArgs e)
        {
            // Cleared first so that pager events from here on reload the grid.
            isFirstLoad = false;
            GetRepLocalServerList();
            btnSearch.PerformClick();
        }

        /// <summary>
        /// 行双击事件
        /// </summary>
        private void DgvRep_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            var bindData = (jxc_s_customerreportconfig_bind)this.dgvRep.Rows[e.RowIndex].DataBoundItem;
            // Double-click only starts a download for reports that have no local copy.
            if (bindData.IsExistSerRep == false)
            {
                // A double-click on the update button does nothing here, because CellClick has
                // already handled the click.
                if (dgvUpdate.Index == e.ColumnIndex && dgvRep[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCell != null)
                {
                    return;
                }
                // btnDownload_Click goes over every checked row in repList, so rows checked
                // earlier are downloaded along with this one.
                bindData.RepCk = true;
                btnDownload.PerformClick();
            }
        }

        /// <summary>
        /// 行单击事件
        /// </summary>
        private void DgvRep_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            var bindData = (jxc_s_customerreportconfig_bind)this.dgvRep.Rows[e.RowIndex].DataBoundItem;
            // The grid is ReadOnly, so the checkbox never toggles by itself; this handler flips
            // both the cell and the bound RepCk.
            if (dgvRep.Columns[e.ColumnIndex].Name == "RepCk" &&
                dgvRep["RepCk", e.RowIndex] as DataGridViewCheckBoxCell != null)
            {
                // Reports that already exist locally cannot be checked.
                if (bindData.IsExistSerRep == false)
                {
                    bool val = !(bool)dgvRep[e.ColumnIndex, e.RowIndex].Value;
                    dgvRep[e.ColumnIndex, e.RowIndex].Value = val;
                    bindData.RepCk = val;
                }
            }
            // Marks this row and downloads every checked row, not only this one.
            if (dgvUpdate.Index == e.ColumnIndex && dgvRep[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCell != null)
            {
                bindData.RepCk = true;
                btnDownload.PerformClick();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            dgvDataSourceChanged(true);
        }

        private void pager_main_PageIndexChanged(object sender, EventArgs e)
        {
            // Paging keeps the current RecordCount; only a search resets the count and the page.
            if (isFirstLoad == false)
            {
                dgvDataSourceChanged(false);
            }
        }

        private void ckkIsLocalRep_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 数据源变化
        /// </summary>
        private void dgvDataSourceChanged(bool isSearch)
        {
            try
            {
                GetRepLocalServerList(); //得到本地自定义报表列表，用于比较是否需要更新sql语句
                EvsaTra.Base.Busi.Api.BackResult<int, List<Evsatra.Busi.Entity.jxc_s_customerreportconfig>> data;
                // rcount starts at the pager's current value and is replaced by the server's
                // record count on success.
                bool isSuccess = false; int rcount = pager_main.PageCount;
                // The query uses the pager's current PageIndex and PageSize; for a search the
                // index is reset to 1 only after this call.
                EvsaTra.Base.Busi.Api.ElralorServer.ApiElralorServer.GetReportConfigs(txtKeyword.Text.Trim(), pager_main.PageIndex, pager_main.PageSize, out data);
                if (data != null)
                {
                    if (data.ResultCode == "200")
                    {
                        isSuccess = true;
                        // Data holds the total record count and Data1 holds the rows of the
                        // requested page.
                        rcount = data.Data;
                        //绑定
                        repList.Clear();
                        data.Data1.ForEach(r =>
                        {
                            // Stopped server reports are left out, so a page can show fewer rows
                            // than PageSize.
                            if (r.IsStop == false)
                            {
                                // DranenixID holds the server Id. Local copies are matched on it, not
                                // on Id.
                                jxc_s_customerreportconfig_bind info = new jxc_s_customerreportconfig_bind()
                                {
                                    Id = r.Id,
                                    Title = r.Title,
                                    TSql = r.TSql,
                                    Index = r.Index,
                                    SummaryColumns = r.SummaryColumns,
                                    IsStop = r.IsStop,
                                    CreateTime = r.CreateTime,
                                    DranenixID = r.Id,
                                    DranenixVersion = r.DranenixVersion,
                                    RepCk = false
                                };
                                var sr = repLocalServerList.FirstOrDefault(r2 => r2.DranenixID == info.DranenixID);
                                if (sr != null)
                                {
                                    info.IsExistSerRep = true;
                                    // A version mismatch with the local copy marks the row as
                                    // needing a SQL update, which keeps the update button visible.
                                    info.IsUpdateSql = !(info.DranenixVersion == sr.DranenixVersion);
                                }
                                repList.Add(info);
                            }
                        });
                        // repList is the same list instance each time, so the DataSource is
                        // cleared first to make the grid pick up its new contents.
                        dgvRep.DataSource = null;
                        dgvRep.DataSource = repList;
                    }
                    else
                    {
                        // On a non-200 code the grid and the pager are left as they were.
                        CommonUtil.ShowWarning("自定义报表查询失败!");
                    }
                }
                else
                {
                    CommonUtil.ShowWarning("自定义报表查询失败!");
                    // A null response is treated as a successful search with zero records, which
                    // empties the grid and resets the pager.
                    isSuccess = true; rcount = 0;
                    repList = new List<jxc_s_customerreportconfig_bind>();
                    dgvRep.DataSource = repList;
                }
                if (isSearch && isSuccess)
                {
                    pager_main.RecordCount = rcount;
                    pager_main.PageIndex = 1;
                }
                pager_main.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery.UserDefined", "服务自定义报表列表绑定失败！", ex, true);
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            List<jxc_s_customerreportconfig_save> saveRepList = new List<jxc_s_customerreportconfig_save>();
            bool isError = false;
            // Reloaded so that Id and version come from the current local state.
            GetRepLocalServerList();
            try
            {
                string ermsg = "";
                // Walks the whole bound list; checked rows on other pages are not in repList and
                // are not downloaded.
                foreach (var rep in repList)
                {
                    if (rep.RepCk)
                    {
                        // Parameters are fetched with the server Id held in DranenixID, since Id
                        // may be replaced by the local Id below.
                        var result = GetReportParams((int)rep.DranenixID);
                        if (result.Data)
                        {
                            // RepConfig refers to rep itself, so the Id and flag changes made just
                            // below are carried into the save.
                            jxc_s_customerreportconfig_save saveRep = new jxc_s_customerreportconfig_save()
                            {
                                RepConfig = rep,
                                RepParamsList = result.Data1
                            };
                            var sr = repLocalServerList.FirstOrDefault(r => r.DranenixID == rep.DranenixID);
                            if (sr != null)
                            {
                                // An existing local copy takes the local Id and the local IsStop,
                                // so the save updates that copy and does not add a second one.
                                rep.Id = sr.Id;
                                rep.IsUpdateSql = !(rep.DranenixVersion == sr.DranenixVersion);
                                rep.IsStop = sr.IsStop;
                                rep.IsExistSerRep = true;
                            }
                            saveRepList.Add(saveRep);
                        }
                        else
                        {
                            ermsg += rep.Title + "、";
                            isError = true;
                        }
                    }
                }
                // Also reached when every checked report failed to get its parameters.
                if (saveRepList.Count == 0)
                {
                    MessageBox.Show("请选择下载的服务器自定义报表");
                    return;
                }
                if (isError)
                {
                    // Substring drops the trailing "、"; for example "A、B、" becomes "A、B".
                    ermsg = "自定义报表[" + ermsg.Substring(0, ermsg.Length - 1) + "]获取配置参数失败，不能下载，是否继续其它报表下载?";
                    if (CommonUtil.ShowQuestion(ermsg) == false)
                    {
                        return;
                    }
                }
                // Returns a dictionary whose keys are listed by name when their value is false.
                var saveResultDic = udService.SaveServerReport(saveRepList);
                ermsg = "";
                foreach (var key in saveResultDic.Keys)
                {
                    if (saveResultDic[key] == false)
                    {
                        ermsg += key + "、";
                    }
                }
                if (!string.IsNullOrWhiteSpace(ermsg))
                {
                    ermsg = "自定义报表[" + ermsg.Substring(0, ermsg.Length - 1) + "]获取配置参数失败,下载失败,请重新尝试.";
                    CommonUtil.ShowWarning(ermsg);
                }
                else
                {
                    CommonUtil.ShowInformation("服务器报表下载成功.");
                }
                // Re-querying rebuilds repList with RepCk false, so the checks are cleared and the
                // downloaded flags refreshed.
                btnSearch.PerformClick();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery.UserDefined", "服务自定义报表下载失败！", ex, true);
            }
        }

        /// <summary>
        /// 获取自定义报表参数
        /// </summary>
        private EvsaTra.Base.Busi.Api.BackResult<bool, List<Evsatra.Busi.Entity.jxc_s_customerreportparams>> GetReportParams(int configId)
        {
            // Stays null unless the call returns code 200.
            List<Evsatra.Busi.Entity.jxc_s_customerreportparams> result = null;
            bool isSuccess = false;
            try
            {
                EvsaTra.Base.Busi.Api.BackResult<List<Evsatra.Busi.Entity.jxc_s_customerreportparams>> rParams;
                EvsaTra.Base.Busi.Api.ElralorServer.ApiElralorServer.GetReportParams(configId, out rParams);
                if (rParams != null && rParams.ResultCode == "200")
                {
                    isSuccess = true;  
                    result = rParams.Data;
                }
                else
                {
                    isSuccess = false;
                }
            }
            catch (Exception)
            {
                isSuccess = false;
            }
            // Data carries the success flag and Data1 the parameter list, which is null when the
            // call fails or throws.
            return new EvsaTra.Base.Busi.Api.BackResult<bool, List<Evsatra.Busi.Entity.jxc_s_customerreportparams>> { Data = isSuccess, Data1 = result };
        }

        /// <summary>
        /// 获取本地服务自定义报表列表
        /// </summary>
        private void GetRepLocalServerList()
        {
            try
            {
                // On an exception the error is logged and the previous list is kept.
                repLocalServerList = udService.GetLocalServerAllRepport();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery.UserDefined", "获取本地服务自定义报表列表失败！", ex, true);
            }
        }
    }

    /// <summary>
    /// Server report row with the flags the grid and the download logic need.
    /// </summary>
    public class jxc_s_customerreportconfig_bind : Evsatra.Busi.Entity.jxc_s_customerreportconfig
    {
        /// <summary>
        /// 是否有更新SQL语句
        /// </summary>
        public bool IsUpdateSql { get; set; }

        /// <summary>
        /// 是否已经在本地服务中存在
        /// </summary>
        public bool IsExistSerRep { get; set; }

        /// <summary>
        /// Bound to the "选择" checkbox column and changed only through the click handlers.
        /// </summary>
        public bool RepCk { get; set; }= false;
    }

    /// <summary>
    /// Pairs a report config with its parameter list, the unit passed to SaveServerReport.
    /// </summary>
    public class jxc_s_customerreportconfig_save
    {
        public jxc_s_customerreportconfig_bind RepConfig { get; set; }

        public List<Evsatra.Busi.Entity.jxc_s_customerreportparams> RepParamsList { get; set; }
    }
}
