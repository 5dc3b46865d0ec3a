/*
 * Shows shift handover records for a date range and operator name in a paged grid, with a second
 * paged grid of detail rows for the selected shift, and exports the shift list to an .xls
 * workbook. On load the range runs from the start of the current month to now, and the query runs
 * at once. Selecting a shift loads its member amount and first detail page, and stores its shift
 * type, cash id and operator in fields. The detail pager reuses those fields, so it depends on a
 * selection having run first.
 */
using HandyControl.Controls;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using EvsaTra.Elralor.Wpf.Win.Data;
using Evsatra.Base.Utility;
using EvsaTra.Elralor.Wpf.Win.Models;
using EvsaTra.Elralor.Wpf.Win.Views;

namespace EvsaTra.Elralor.Wpf.Win
{
    public partial class ShiftToAccount : Resource.Windows.WindowBase
    {

        /// <summary>
        /// One service instance is shared by every query on this window.
        /// </summary>
        STService service = new STService();
        /// <summary>
        /// These three fields are set only by dgvShift_SelectionChanged and read again by
        /// pagerShiftToAccountDetail_PageChanged, so detail paging keeps the filter of the last
        /// selected shift.
        /// </summary>
        string shiftdutytype = string.Empty;
        string cashId = string.Empty;
        string opername = string.Empty;

        public ShiftToAccount()
        {
            InitializeComponent();
        }

        private void WindowBase_Loaded(object sender, RoutedEventArgs e)
        {
            // Formatting with a fixed day of 01 and a zero time, then parsing back, gives midnight
            // on the first day of the current month.
            dpStartTime.SelectedDateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01 00:00:00"));
            dpEndTime.SelectedDateTime = DateTime.Now;

            string dtimeStart = dpStartTime.Text;
            string dtimeEnd = dpEndTime.Text;

            List<jxc_trd_shiftduty_ext> list = service.GetOpter(dtimeStart, dtimeEnd);

            // The handler ignores sender and e, so passing nulls runs the first query with the
            // default range.
            BtnQueryMoney_Click(null, null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnQueryMoney_Click(object sender, RoutedEventArgs e)
        {
            // A new query always restarts at page 1 with 10 rows per page. The service receives
            // this page index and size and reports the unpaged total through totalCount.
            pagerShiftToAccount.PageIndex = 1;
            pagerShiftToAccount.PageSize = 10;
            // Clearing ItemsSource before assigning makes the grid rebind even when the new list
            // is the same instance.
            dgvShift.ItemsSource = null;

            #region  MyRegion  显示外键
            string dtimeStart = dpStartTime.Text;
            string dtimeEnd = dpEndTime.Text;
            List<jxc_trd_shiftduty_ext> list = service.GetSTList(dtimeStart, dtimeEnd, txtOperName.Text, out int totalCount, pagerShiftToAccount.PageIndex, pagerShiftToAccount.PageSize);
            pagerShiftToAccount.TotalCount = totalCount;
            dgvShift.ItemsSource = list;
            #endregion

            // Row numbers are 1-based within the page, so the second page is also numbered 1 to 10
            // rather than 11 to 20.
            for (int i = 0; i < list.Count; i++)
            {
                list[i].RowNum = i + 1;
            }
        }

        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pagerShiftToAccount_PageChanged(object sender, Resource.Controls.PageChangedEventArgs e)
        {
            // Page changes keep the date range and name filter from the controls and take the page
            // index the pager already holds.
            dgvShift.ItemsSource = null;
            string dtimeStart = dpStartTime.Text;
            string dtimeEnd = dpEndTime.Text;
            List<jxc_trd_shiftduty_ext> list = service.GetSTList(dtimeStart, dtimeEnd, txtOperName.Text, out int totalCount, pagerShiftToAccount.PageIndex, pagerShiftToAccount.PageSize);
            pagerShiftToAccount.TotalCount = totalCount;
            dgvShift.ItemsSource = list;
            for (int i = 0; i < list.Count; i++)
            {
                list[i].RowNum = i + 1;
            }

        }



        /// <summary>
        /// 交班明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvShift_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The detail pager is reset before the checks below, so it returns to page 1 even when
            // no row is selected.
            pagerShiftToAccountDetail.PageIndex = 1;
            pagerShiftToAccountDetail.PageSize = 10;

            // The cast gives null when the grid is unbound, which happens briefly while a query
            // clears ItemsSource.
            List<jxc_trd_shiftduty_ext> list = dgvShift.ItemsSource as List<jxc_trd_shiftduty_ext>;
            if (list == null)
            {
                return;
            }
            if (dgvShift.SelectedIndex == -1)
            {
                return;
            }
            // SelectedIndex indexes into the current page's list, which matches the grid order
            // because the list is bound directly.
            jxc_trd_shiftduty_ext item = list[dgvShift.SelectedIndex];
            string dtimeStart = item.BeginDate;
            string dtimeEnd = item.EndDate;
            int id = dgvShift.SelectedIndex;
            if (id == -1)
            {
                return;
            }
            // The member amount comes from the selected shift's own begin and end dates, not from
            // the date pickers.
            decimal member = service.GetMemberMoney(dtimeStart, dtimeEnd);
            lblMemberMoney.Content = (decimal)member;

            #region 外键
            shiftdutytype = item.ShiftDutyType;
            cashId = item.CashID.ToString();
            opername = item.OperName;

            // The detail query always fetches page 1, because the pager was reset above.
            List<ShiftToAccountList> list1 = service.GetSTListDetail(dtimeStart, dtimeEnd, shiftdutytype, cashId, opername, out int totalcount, pagerShiftToAccountDetail.PageIndex, pagerShiftToAccountDetail.PageSize);
            // On an empty result only the grid is cleared; the detail pager's total is left as it
            // was.
            if (list1 == null || list1.Count == 0)
            {
                dgvShiftDetail.ItemsSource = null;
            }
            else
            {
                pagerShiftToAccountDetail.TotalCount = totalcount;
                dgvShiftDetail.ItemsSource = null;
                dgvShiftDetail.ItemsSource = list1;
                for (int i = 0; i < list1.Count; i++)
                {
                    list1[i].RowNumDetail = i + 1;
                }
            }
            #endregion
        }

        /// <summary>
        /// 分页 交班明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pagerShiftToAccountDetail_PageChanged(object sender, Resource.Controls.PageChangedEventArgs e)
        {

            // Like the selection handler, this needs a bound shift list and a selected row;
            // otherwise the page change does nothing.
            List<jxc_trd_shiftduty_ext> list = dgvShift.ItemsSource as List<jxc_trd_shiftduty_ext>;
            if (list == null)
            {
                return;
            }

            if (dgvShift.SelectedIndex == -1)
            {
                return;
            }
            jxc_trd_shiftduty_ext item = list[dgvShift.SelectedIndex];

            #region 外键
            string dtimeStart = item.BeginDate;
            string dtimeEnd = item.EndDate;

            // The dates come from the row selected now, while the type, cash id and operator come
            // from the fields stored at the last selection.
            List<ShiftToAccountList> list1 = service.GetSTListDetail(dtimeStart, dtimeEnd, shiftdutytype, cashId, opername, out int totalcount, pagerShiftToAccountDetail.PageIndex, pagerShiftToAccountDetail.PageSize);
            pagerShiftToAccountDetail.TotalCount = totalcount;
            dgvShiftDetail.ItemsSource = null;
            dgvShiftDetail.ItemsSource = list1;
            for (int i = 0; i < list1.Count; i++)
            {
                list1[i].RowNumDetail = i + 1;
            }
            #endregion
        }

        private void PrintFile_Click(object sender, RoutedEventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// 交班核算导出
        /// </summary>
        public void ExportToExcel()
        {
            string dtimeStart = dpStartTime.Text;
            string dtimeEnd = dpEndTime.Text;
            // The export reuses the master pager's current index and size, so the file holds only
            // the rows of the page being shown.
            List<jxc_trd_shiftduty_ext> list = service.GetSTList(dtimeStart, dtimeEnd, txtOperName.Text, out int totalCount, pagerShiftToAccount.PageIndex, pagerShiftToAccount.PageSize);

            // An empty result produces no file and no message.
            if (list.Count > 0)
            {
                HSSFWorkbook wb = new HSSFWorkbook();
                ISheet sheet = wb.CreateSheet();
                // Row 0 holds the 13 column headers, and data rows start at index 1.
                IRow rowRow1 = sheet.CreateRow(0);

                rowRow1.CreateCell(0).SetCellValue("序号");
                rowRow1.CreateCell(1).SetCellValue("开始时间");
                rowRow1.CreateCell(2).SetCellValue("结束时间");
                rowRow1.CreateCell(3).SetCellValue("收银员");
                rowRow1.CreateCell(4).SetCellValue("销售额");
                rowRow1.CreateCell(5).SetCellValue("退货金额");
                rowRow1.CreateCell(6).SetCellValue("实收金额");
                rowRow1.CreateCell(7).SetCellValue("当班金额");
                rowRow1.CreateCell(8).SetCellValue("零钞金额");
                rowRow1.CreateCell(9).SetCellValue("备用金额");
                rowRow1.CreateCell(10).SetCellValue("差异原因");
                rowRow1.CreateCell(11).SetCellValue("交班类型");
                rowRow1.CreateCell(12).SetCellValue("收银机编号");

                for (int i = 0; i < list.Count; i++)
                {
                    IRow row = sheet.CreateRow(i + 1);
                    row.CreateCell(0).SetCellValue(i + 1);
                    // A date is written as its original text only when it parses. Otherwise the
                    // cell is not created and stays empty in the sheet.
                    if (DateTime.TryParse(list[i].BeginDate, out DateTime result))
                    {
                        row.CreateCell(1).SetCellValue(list[i].BeginDate);
                    }
                    else
                    {
                        result = DateTime.Now;
                    }
                    if (DateTime.TryParse(list[i].EndDate, out DateTime result1))
                    {
                        row.CreateCell(2).SetCellValue(list[i].EndDate);
                    }
                    else
                    {
                        result1 = DateTime.Now;
                    }

                    row.CreateCell(3).SetCellValue(list[i].OperName);
                    // The amounts are cast to double because numeric cells store double values.
                    row.CreateCell(4).SetCellValue((double)list[i].TotalAmt);
                    row.CreateCell(5).SetCellValue((double)list[i].TotalRtnIn);
                    row.CreateCell(6).SetCellValue((double)list[i].TotalAmtSS);
                    row.CreateCell(7).SetCellValue((double)list[i].ShiftAmount);
                    row.CreateCell(8).SetCellValue((double)list[i].ChangeAmount);
                    row.CreateCell(9).SetCellValue((double)list[i].PettyCash);
                    row.CreateCell(10).SetCellValue(list[i].DifReason);
                    // Codes "0", "10" and "20" each get their own label; any other value,
                    // including null, gets the last label.
                    if (list[i].ShiftDutyType == "0")
                    {
                        row.CreateCell(11).SetCellValue("按收银员和收银机交班");
                    }
                    else if (list[i].ShiftDutyType == "10")
                    {
                        row.CreateCell(11).SetCellValue("仅按收银机交班");
                    }
                    else if (list[i].ShiftDutyType == "20")
                    {
                        row.CreateCell(11).SetCellValue("仅按收银员交班");
                    }
                    else
                    {
                        row.CreateCell(11).SetCellValue("仅按店交班");
                    }
                    row.CreateCell(12).SetCellValue(list[i].CashID);
                }

                // The dialog comes from Windows Forms. CreatePrompt asks before a new file is
                // created, and DefaultExt adds .xls when the name has none.
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Title = "选择要保存的路径";
                dialog.Filter = "Excel文件|*.xls|所有文件|*.*";
                dialog.FileName = "交班对账" + System.DateTime.Now.ToString("yyyyMMddHHmmss");
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = true;
                dialog.DefaultExt = "xls";
                dialog.CreatePrompt = true;

                try
                {
                    // Cancelling the dialog writes nothing and shows no message.
                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // FileMode.Create overwrites an existing file of the same name.
                        FileStream fs = new FileStream(dialog.FileName.ToString(), FileMode.Create, FileAccess.Write);
                        wb.Write(fs);
                        fs.Seek(0, SeekOrigin.Begin);
                        fs.Close();

                        System.Windows.MessageBox.Show("导出文件成功！", "提示", MessageBoxButton.OK, MessageBoxImage.Information);

                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the dialog, the stream or the workbook write is logged
                    // and then reported in a message box.
                    ErrorHandler.LogError("ExportToExcel", ex.Message, ex, false);
                    System.Windows.MessageBox.Show("导出保存失败！", "提示", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        /// <summary>
        /// 启动帮助
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnhelp_Click(object sender, RoutedEventArgs e)
        {
            // The help button only calls Global.StartBW8Client.
            Global.StartBW8Client();
        }
    }
}
