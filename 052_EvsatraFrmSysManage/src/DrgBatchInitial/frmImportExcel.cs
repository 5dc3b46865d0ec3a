/*
 * Reads two Excel workbooks, one of goods and one of goods batches, checks that each has the
 * headers it needs, and then takes one of two paths. When IsGoodStd is set, it keeps only the
 * required columns and offers to save each table as a new Excel file. Otherwise bgwImport_DoWork
 * hands both tables to the import service while showProcess blocks on a modal progress dialog.
 * bgwImport_RunWorkerCompleted closes that dialog, which lets btnImport_Click carry on and read
 * the results. Those results are isImportSucess and the two error tables, which the worker fills.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.CommonFrm;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.SysManage.DrgBatchInitial
{
    public partial class frmImportExcel : frmEdit
    {

        /// <summary>
        /// One service instance serves two jobs: the count check in btnImport_Click and the import
        /// call in bgwImport_DoWork.
        /// </summary>
        private JXC_Good_BaseInfoService baseInfoBLL = new JXC_Good_BaseInfoService();
        /// <summary>
        /// Filled in btnImport_Click before the worker starts, then read by bgwImport_DoWork.
        /// </summary>
        DataTable dtBaseInfo;
        DataTable dtBatch;

        /// <summary>
        /// Created in bgwImport_DoWork as schema-only clones of the source tables and passed to the
        /// import call. They are read on the UI thread only after the progress dialog has closed.
        /// </summary>
        DataTable errDtGood;
        DataTable errDtBatch;

        /// <summary>
        /// Shown modally by showProcess and closed by bgwImport_RunWorkerCompleted.
        /// </summary>
        GifProcess gifProcess = new GifProcess();
        /// <summary>
        /// Set by bgwImport_DoWork and checked in btnImport_Click once showProcess returns.
        /// </summary>
        bool isImportSucess = false;
        /// <summary>
        /// Set by the caller. It chooses ImportGoodInfo over ImportGoodInfoTemp, and it turns on
        /// the check that no goods already exist.
        /// </summary>
        public bool IsImportLocal = false;
        /// <summary>
        /// 导入标准化数据标识
        /// </summary>
        public bool IsGoodStd = false;
        public frmImportExcel()
        {
            InitializeComponent();
        }

        private void frmImportExcel_Load(object sender, EventArgs e)
        {
            StyleSet.SetfrmEdit(this);
        }

        /// <summary>
        /// 药品导入文件路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectDrgFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Microsoft Office Excel 文件(*.xls;*.xlsx)|*.xls;*.xlsx|Microsoft Office Excel 文件(*.xls)|*.xls|Microsoft Office Excel 文件(*.xlsx)|*.xlsx";
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                txtDrgExcelPath.Text = ofd.FileName;
            }
            else
            {
                // Cancelling the dialog clears the path instead of keeping the earlier one, so the
                // empty-path check in btnImport_Click then stops the import.
                txtDrgExcelPath.Text = string.Empty;
            }
        }

        /// <summary>
        /// 药品导入批次文件路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectDrgBatchFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Microsoft Office Excel 文件(*.xls;*.xlsx)|*.xls;*.xlsx|Microsoft Office Excel 文件(*.xls)|*.xls|Microsoft Office Excel 文件(*.xlsx)|*.xlsx";
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                txtDrgBatchExcelPath.Text = ofd.FileName;
            }
            else
            {
                // Cancelling clears the batch path the same way.
                txtDrgBatchExcelPath.Text = string.Empty;
            }
        }

        /// <summary>
        /// 药品导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order: both paths filled, both files exist, the paths differ, and
                // then, for a non-standardised local import only, no goods are already stored. The
                // first check that fails shows a warning and returns.
                if (string.IsNullOrEmpty(txtDrgExcelPath.Text))
                {
                    CommonUtil.ShowWarning("请选择要导入的药品文件（Excel）！");
                    return;
                }
                if (string.IsNullOrEmpty(txtDrgBatchExcelPath.Text))
                {
                    CommonUtil.ShowWarning("请选择要导入的药品批次文件（Excel）！");
                    return;
                }

                if (!System.IO.File.Exists(txtDrgExcelPath.Text))
                {
                    CommonUtil.ShowWarning("药品文件（Excel）不存在！");
                    return;
                }

                if (!System.IO.File.Exists(txtDrgBatchExcelPath.Text))
                {
                    CommonUtil.ShowWarning("药品批次文件（Excel）不存在！");
                    return;
                }

                // This is an exact string comparison of the two selected paths.
                if (txtDrgBatchExcelPath.Text == txtDrgExcelPath.Text)
                {
                    CommonUtil.ShowWarning("药品和药品批次文件不能相同（Excel）！");
                    return;
                }

                if (!IsGoodStd)
                {
                    if (IsImportLocal)
                    {
                        // Local import is refused while GetCount("") reports any stored goods.
                        // Standardised runs and temp imports skip this check.
                        if (baseInfoBLL.GetCount("") > 0)
                        {
                            CommonUtil.ShowWarning("请清除货品资料后再导入！");
                            return;
                        }
                    }
                }

                // Collects every required header the table lacks, joined by commas. For example,
                // if 规格 and 产地 are missing, the warning lists "规格,产地". Extra columns are allowed.
                string columnError = "";
                dtBaseInfo = ExcelControl.ExcelToDataTable(txtDrgExcelPath.Text);
                string goodColumn = "货品编码||条形码||商品分类||规格||产地||零售价||拆零价||会员价||代／购销||单位||快捷码||剂型||生产商||" +
                        "批准文号||通用名称||名称||最后进价||品类||经营范围分类||提成比例||拆零单位||拆零数量||货品状态";
                // Splitting on "||" gives 23 required goods headers.
                string[] columns = goodColumn.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < columns.Length; i++)
                {
                    string col = columns[i];
                    if (!string.IsNullOrEmpty(col))
                    {
                        if (!dtBaseInfo.Columns.Contains(col))
                        {
                            if (!string.IsNullOrEmpty(columnError))
                            {
                                columnError += "," + col;
                            }
                            else
                            {
                                columnError = col;
                            }
                        }
                    }
                }
                if (!string.IsNullOrEmpty(columnError))
                {
                    CommonUtil.ShowWarning(string.Format("药品导入文件不存在以下列:\r\n{0}!", columnError));
                    return;
                }

                // The batch workbook is read only after the goods headers pass. Its 9 required
                // headers are checked the same way.
                dtBatch = ExcelControl.ExcelToDataTable(txtDrgBatchExcelPath.Text);
                string goodBatch = "货品编码||货品名称||批号||生产日期||有效期||单位||进货价格||实物数量||金额";
                columnError = "";
                columns = goodBatch.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < columns.Length; i++)
                {
                    string col = columns[i];
                    if (!string.IsNullOrEmpty(col))
                    {
                        if (!dtBatch.Columns.Contains(col))
                        {
                            if (!string.IsNullOrEmpty(columnError))
                            {
                                columnError += "," + col;
                            }
                            else
                            {
                                columnError = col;
                            }
                        }
                    }
                }
                if (!string.IsNullOrEmpty(columnError))
                {
                    CommonUtil.ShowWarning(string.Format("批次药品导入文件不存在以下列:\r\n{0}!", columnError));
                    return;
                }

                // Only rejects the case where both sheets have no rows. One empty sheet is
                // accepted.
                if (dtBaseInfo.Rows.Count == 0 && dtBatch.Rows.Count == 0)
                {
                    CommonUtil.ShowInformation("药品和批次药品不能同时为空!");
                    return;
                }
                // The standardised path writes nothing to the database. It only trims columns and
                // exports.
                if (IsGoodStd)
                {
                    DataSet dsBaseInfo = new DataSet();
                    DataSet dsBatch = new DataSet();

                    // The loops enumerate the clones' columns and remove from the originals.
                    // Removing from a column collection while enumerating that same collection
                    // would throw, and a clone has the same column names.
                    DataTable cBaseInfo = dtBaseInfo.Clone();
                    DataTable cBatch = dtBatch.Clone();

                    foreach (DataColumn it in cBaseInfo.Columns)
                    {
                        // A column is kept only if its name is in the required list. For example,
                        // a sheet with an extra 备注 column loses it here.
                        if (!goodColumn.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries).Contains(it.ToString()))
                        {
                            dtBaseInfo.Columns.Remove(it.ToString());
                        }
                    }
                    // The trimmed table is added to the DataSet as a copy, so dtBaseInfo itself
                    // stays outside the DataSet.
                    dsBaseInfo.Tables.Add(dtBaseInfo.Copy());

                    foreach (DataColumn ic in cBatch.Columns)
                    {
                        if (!goodBatch.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries).Contains(ic.ToString()))
                        {
                            dtBatch.Columns.Remove(ic.ToString());
                        }
                    }
                    dsBatch.Tables.Add(dtBatch.Copy());


                    // Two save dialogs open one after the other. Cancelling the first skips only
                    // the goods export.
                    GetGoodStd(dsBaseInfo);
                    GetBatchStd(dsBatch);

                }
                else
                {

                    int state = 1;
                    // The worker must be started before showProcess. The modal dialog then blocks
                    // this method until the worker finishes.
                    bgwImport.RunWorkerAsync(state);

                    // Returns once bgwImport_RunWorkerCompleted closes gifProcess, so the lines
                    // below see what the worker stored.
                    showProcess();

                    // Rejected rows are shown in frmErrDrug only when the import call reported
                    // success. Otherwise a plain success message is shown.
                    if (isImportSucess && (errDtGood.Rows.Count > 0 || errDtBatch.Rows.Count > 0))
                    {

                        frmErrDrug f = new frmErrDrug();
                        f.dtGood = errDtGood;
                        f.dtBatch = errDtBatch;
                        f.ShowDialog();
                    }
                    else if (isImportSucess)
                    {
                        CommonUtil.ShowInformation("导入成功！");
                    }

                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "初始化导入药品出现异常", ex, true);
            }
        }

        /// <summary>
        ///  取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        /// <summary>
        /// 导入药品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwImport_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                int successGood = 0;
                int successBatch = 0;
                // Clone copies the schema only, so the import call can put rejected rows into
                // tables with the same columns as the source.
                errDtGood = dtBaseInfo.Clone();
                errDtBatch = dtBatch.Clone();
                string clientName = GlobalConst.GetInstance().clientName;
                // The flag is true when the configured client name is one of three fixed values.
                // It is passed to both import calls unchanged.
                bool IsXJclient = clientName == "XJ" || clientName == "WW" || clientName == "65000000";
                if (IsImportLocal)
                {
                    // Local import goes through ImportGoodInfo. The temp branch below calls
                    // ImportGoodInfoTemp with the same arguments.
                    isImportSucess = baseInfoBLL.ImportGoodInfo(dtBaseInfo, dtBatch, errDtGood, errDtBatch, IsXJclient, out successGood, out successBatch);
                }
                else
                {
                    isImportSucess = baseInfoBLL.ImportGoodInfoTemp(dtBaseInfo, dtBatch, errDtGood, errDtBatch, IsXJclient, out successGood, out successBatch);
                }

                if (isImportSucess)
                    this.DialogResult = DialogResult.OK;
                else
                    CommonUtil.ShowWarning("导入失败！");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "导入失败", ex, true);
            }
        }


        private void bgwImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // WinForms raises this event on the UI thread. Setting DialogResult on the modal
            // gifProcess closes it, which returns ShowDialog in showProcess.
            gifProcess.DialogResult = DialogResult.OK;
        }


        private void showProcess()
        {
            // ShowDialog blocks here until bgwImport_RunWorkerCompleted closes the dialog.
            this.gifProcess.ShowDialog();
            Application.DoEvents();
        }

        /// <summary>
        /// Asks for a save path, proposing the name 货品资料表, and writes the DataSet through
        /// ExcelReport. The result is reported to the user and exceptions are logged. Cancelling
        /// the dialog does nothing.
        /// </summary>
        public void GetGoodStd(DataSet dsBaseInfo)
        {
            string fileName = "货品资料表";

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls";
            // FilterIndex is 1-based, so 2 preselects the Excel 2003 (*.xls) filter.
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = fileName;
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string path = saveFileDialog.FileName.ToString();
                try
                {
                    Application.DoEvents();
                    ExcelReport er = new ExcelReport(path);
                    if (er.ExportExcel(dsBaseInfo, fileName))
                    {
                        CommonUtil.ShowInformation("标准化药品报表导出成功");
                    }
                    else
                    {
                        CommonUtil.ShowInformation("标准化药品报表导出失败");
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "标准化报表导出失败!", ex, true);
                }
            }

        }

        /// <summary>
        /// Same flow as GetGoodStd for the batch DataSet, proposing the file name 批次表.
        /// </summary>
        public void GetBatchStd(DataSet dsBatch)
        {
            string fileName = "批次表";

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls";
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = fileName;
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string path = saveFileDialog.FileName.ToString();
                try
                {
                    Application.DoEvents();
                    ExcelReport er = new ExcelReport(path);
                    if (er.ExportExcel(dsBatch, fileName))
                    {
                        CommonUtil.ShowInformation("标准化批次报表导出成功");
                    }
                    else
                    {
                        CommonUtil.ShowInformation("标准化批次报表导出失败");
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "报表导出失败!", ex, true);
                }
            }
        }
    }
}
