/*
 * Shows one member's consumption history for a date range in a paged grid. On load it sets the
 * range from the first of last month through the end of today. Unless members are shared, it then
 * counts matching rows through bll to size the pager and starts the first load. Each load runs on
 * a background thread that calls ApiMemberServer.GetMemSaleHis and posts the result back through
 * SafeBeginInvoke: table 0 holds the total count and table 1 the rows. Querying, paging and export
 * all depend on that single loader, and btnQuery stays disabled until a load finishes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility; 

namespace Evsatra.Common.UserDataCrl.MemMonInAndOut {
    /// <summary>
    /// 会员消费记录
    /// </summary>
    public partial class frmMemSales : Evsatra.Base.UserCrl.BaseForm.frmManage {

        public frmMemSales(int memId) {
            InitializeComponent();
            // MemID limits every count and API call on this form to this one member.
            this.MemID = memId;
        }

        #region 窗体事件

        private void frmMemMonInAndOut_Load(object sender, EventArgs e) {
            try {
                //动态列采用该设置
                this.gridView1.OptionsView.ColumnAutoWidth = false;
                //初始查询时间为从当前时间到一个月以前            
                DateTime now = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
                // The end time is fixed at 23:59:59 so the whole of the current day is included.
                this.timeSpan1.dtpEndDate.Text = now.ToString("yyyy-MM-dd 23:59:59");
                // The yyyy-MM-01 pattern forces day 01, so the start is the first of the month one
                // month back, at 00:00:01, rather than exactly one month before now.
                this.timeSpan1.dtpStartDate.Text = now.AddMonths(-1).ToString("yyyy-MM-01 00:00:01");//目的是为显示详细格式
                Evsatra.Base.Utility.CommonUtil.SetControlFocus(this.timeSpan1);
                // This filter text is used only for the row count below; the grid rows come from
                // the API call in the loader.
                this.query = string.Format(" {0} = {1} and TrdTime between '{2}' and '{3}'", "MemID",this.MemID,this.timeSpan1.StartDate,this.timeSpan1.EndDate);
                if (SysCommon.Global.Instance.IsMemberShared) {
                } else {
                    this.page_list.RecordCount = bll.GetCount(this.query);
                    this.page_list.PageIndex = 0;
                    // The flag must be cleared before the call, because the loader returns at once
                    // while it is true.
                    this._isFirstLoad = false;
                    this.dgvMemMonHistory_BindingDataSourceChanged(null,null);
                }
            } catch (Exception ee) {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "窗体初始化失败", ee, true);
            }
            // The flag is cleared here as well, so later page and query events still load when the
            // branch above was skipped or threw.
            this._isFirstLoad = false;
        }

      /// <summary>
      /// 会员消费扣余额信息异步加载
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
        private void dgvMemMonHistory_BindingDataSourceChanged(object sender, EventArgs e) {
            // This guard stops any load triggered before Load has finished setting up the form.
            if (this._isFirstLoad) return;
            // The dialog is closed from the finally block on the UI thread, whatever the outcome
            // of the load.
            var wdf = new DevExpress.Utils.WaitDialogForm("正在加载数据...", "提示", new System.Drawing.Size(200, 80), this) {
                StartPosition = FormStartPosition.CenterParent
            };
            this.gridControlData.DataSource = null;
            // Picker and pager values are read here on the UI thread, so the worker never reads
            // controls.
            var startDate = this.timeSpan1.StartDate;
            var endDate = this.timeSpan1.EndDate;
            var pageIndex = this.page_list.PageIndex;
            var pageSize = this.page_list.PageSize;
            new System.Threading.Thread(()=>{
            //线程开始
                try {
                    EvsaTra.Base.Busi.Api.BackResult<DataSet> result;
                    // When this returns false, nothing is bound, and the grid stays empty because
                    // its DataSource was cleared above.
                    bool b = EvsaTra.Base.Busi.Api.Chain.ApiMemberServer.GetMemSaleHis(this.MemID, "", startDate, endDate, pageIndex, pageSize, out result);
                    if (b) {
                        this.SafeBeginInvoke(new Action(() => {
                            // Table 1 holds the rows for the requested page; the first cell of
                            // table 0 is the total record count, which drives the pager.
                            this.gridControlData.DataSource = result.Data.Tables[1].DefaultView;
                            this.page_list.RecordCount = Evsatra.Common.SysCommon.StringExt.ToSafeInt(result.Data.Tables[0].Rows[0][0]);
                        }));
                    }
                } catch (Exception ee) {
                    this.SafeBeginInvoke(new Action(() => {
                        ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "消费信息绑定失败！", ee, true);
                    }));
                } finally {
                    // The finally block always re-enables btnQuery, which btnQuery_Click disables
                    // to block repeated queries while a load is running.
                    this.SafeBeginInvoke(new Action(() => {
                        //加载动画关闭
                        wdf?.Close();
                        btnQuery.Enabled = true;
                    }));
                }
            })  { IsBackground = true}.Start();
            //线程结束
        }

        private void SafeBeginInvoke(Action action) {
            try {
                // BeginInvoke needs a live window handle. If the form closed while the worker was
                // running, the action is dropped instead of throwing. The catch blocks cover a
                // close that happens between this check and the call.
                if (!this.IsDisposed && this.IsHandleCreated) {
                    this.BeginInvoke(action);
                }
            } catch (ObjectDisposedException) {
            } catch (InvalidOperationException) {
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e) {
            // Reloads the newly selected page using the current picker range.
            this.dgvMemMonHistory_BindingDataSourceChanged(null, null);
        }

        //列显示相关设置
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
            try {
            } catch (Exception ee) {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "列格式化错误！", ee, false);
            }
        }

        //查询
        private void btnQuery_Click(object sender, EventArgs e) {
            // Ignores clicks while a load is still running; the loader's finally block re-enables
            // the button.
            if (!btnQuery.Enabled) { return; }
            btnQuery.Enabled = false;
            try {
                // Goes back to the first page, because a new range changes the set of pages.
                page_list.PageIndex = 0;
                this.dgvMemMonHistory_BindingDataSourceChanged(null, null);
            } catch (Exception ee) {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "查询失败！", ee, true);

            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e) {
            Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol frm = new Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol(this.gridView1, true);
            // RefreshCoulumsDev uses this name when it applies the chosen columns.
            frm.OuterDgvName = "frmMemMonInAndOut_dgvMemMonHistory"; //子类窗体需要重载
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK) {
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDev(this.gridView1, frm.OuterDgvName, Evsatra.Common.SysCommon.StyleSet.dgvWidth_Emb);
            }
        }

        private void btnBCancel_Click(object sender,EventArgs e) {
            this.Close();
        }

        //导出EXCEL报表
        private void btnExcel_Click(object sender, EventArgs e) {
            try {
                // DataSource is null until a load succeeds, because every load clears it first.
                if (gridControlData.DataSource == null) {
                    CommonUtil.ShowInformation("没有查询数据！"); return;
                }
                var ventoryName = "消费记录" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value) + "到" + Evsatra.Base.Utility.DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value);
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
                // FilterIndex counts from 1, so 2 preselects the Excel 2003 (*.xls) entry.
                dlg.FilterIndex = 2;
                dlg.RestoreDirectory = true;
                dlg.FileName = ventoryName;
                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.OK) {
                    DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions();
                    // The format is chosen by extension alone: .xlsx uses ExportToXlsx, and every
                    // other extension, including .et, gets XLS output.
                    if (string.Equals(System.IO.Path.GetExtension(dlg.FileName), ".xlsx", StringComparison.OrdinalIgnoreCase)) {
                        this.gridControlData.ExportToXlsx(dlg.FileName);
                    } else {
                        this.gridControlData.ExportToXls(dlg.FileName);
                    }
                    CommonUtil.ShowInformation("报表导出成功");
                }
            } catch (Exception ee) {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "报表导出失败！", ee, true);
            }
        }

        #endregion
    }
}
