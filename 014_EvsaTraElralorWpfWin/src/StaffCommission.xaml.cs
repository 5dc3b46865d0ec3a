/*
 * Lists staff commission totals for a date range and name filter, and shows a paged grid of
 * commission detail rows on double-click. Both grids take their range from the date pickers, and
 * an empty picker falls back to the current time. On load the range runs from the first day of the
 * previous month to now, and the totals query runs at once. The same totals query feeds the .xls
 * export, which is unpaged, so the file holds every row the service returns.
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

namespace EvsaTra.Elralor.Wpf.Win
{
    public partial class StaffCommission : Resource.Windows.WindowBase
    {
        public StaffCommission()
        {
            // The owner-centred start location is set before InitializeComponent, so a value set
            // in XAML would override it.
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            InitializeComponent();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // AddMonths(-1) goes before the fixed-day format, which gives midnight on the first
            // day of the previous month.
            dpStartTime.SelectedDateTime = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01 00:00:00"));
            dpEndTime.SelectedDateTime = DateTime.Now;

            BtnQuery_Click(null, null);
        }

        //查询
        private void BtnQuery_Click(object sender, RoutedEventArgs e)
        {

            dgvEmployee.ItemsSource = null;

            // A new service is created for each query rather than kept in a field.
            SCDService service = new SCDService();
            List<StaffCommissionList> list = service.GetSCList(dpStartTime.SelectedDateTime ?? System.DateTime.Now, dpEndTime.SelectedDateTime ?? System.DateTime.Now, txtUserName.Text);
            if (list.Count == 0 || list == null)
            {
                // The message only informs the user; the empty list is still bound, which clears
                // the grid.
                System.Windows.MessageBox.Show("无法查到相关数据！", "提示", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            dgvEmployee.ItemsSource = list;

            for (int i = 0; i < list.Count; i++)
            {
                // StaffCommissionId is overwritten with the row's 1-based position in the list.
                list[i].StaffCommissionId = i + 1;
            }
        }

        /// <summary>
        /// 员工提成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvEmployee_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            // A nullable DateTime with no value returns an empty string from ToString, so this
            // check stops the handler when no start date is picked.
            if (dpStartTime.SelectedDateTime.ToString() == null || dpStartTime.SelectedDateTime.ToString() == "")
            {
                return;
            }
            else
            {
                if (dpEndTime.SelectedDateTime.ToString() == null || dpEndTime.SelectedDateTime.ToString() == "")
                {
                    // A missing end date is filled with the current time, and the picker shows
                    // that value.
                    dpEndTime.SelectedDateTime = System.DateTime.Now;
                }

                List<StaffCommissionList> list = dgvEmployee.ItemsSource as List<StaffCommissionList>;
                if (list == null)
                {
                    return;
                }
                if (dgvEmployee.SelectedIndex == -1)
                {
                    return;
                }
                // The selected row only gates the call. The detail query below is filtered by the
                // date pickers and the name box, not by this row.
                StaffCommissionList item = list[dgvEmployee.SelectedIndex];

                pagerEmployeeDetail.PageIndex = 1;
                pagerEmployeeDetail.PageSize = 10;
                // Calling the pager handler with nulls works because it reads neither argument; it
                // loads the first page at 10 rows.
                pagerEmployeeDetail_PageChanged(null, null);
            }
        }

        /// <summary>
        /// 员工提成详细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pagerEmployeeDetail_PageChanged(object sender, Resource.Controls.PageChangedEventArgs e)
        {
            #region 员工提成详细
            SCDService service = new SCDService();
            // The service reports the unpaged total through totalCount, and the pager uses it to
            // work out the page count.
            List<StaffCommissionDetailList> list = service.GetSCDList(dpStartTime.SelectedDateTime ?? System.DateTime.Now, dpEndTime.SelectedDateTime ?? System.DateTime.Now, txtUserName.Text, out int totalCount, pagerEmployeeDetail.PageIndex, pagerEmployeeDetail.PageSize);
            pagerEmployeeDetail.TotalCount = totalCount;
            dgvEmployeeDetail.ItemsSource = null;
            dgvEmployeeDetail.ItemsSource = list;
            // Detail row numbers restart at 1 on each page.
            for (int i = 0; i < list.Count; i++)
            {
                list[i].RowNo = i + 1;
            }
            #endregion

        }


        private void PrintFile_Click(object sender, RoutedEventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// 工资会计列表导出
        /// </summary>
        public void ExportToExcel()
        {
            SCDService service = new SCDService();
            // The export runs a fresh totals query with the current filters instead of reading the
            // grid.
            List<StaffCommissionList> list = service.GetSCList(dpStartTime.SelectedDateTime ?? System.DateTime.Now, dpEndTime.SelectedDateTime ?? System.DateTime.Now, txtUserName.Text);

            if (list.Count == 0 || list == null)
            {
                System.Windows.MessageBox.Show("没有查到数据，无法导出文件！", "提示", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                if (list.Count > 0)
                {
                    HSSFWorkbook wb = new HSSFWorkbook();
                    ISheet sheet = wb.CreateSheet();
                    IRow rowRow1 = sheet.CreateRow(0);

                    rowRow1.CreateCell(0).SetCellValue("序号");
                    rowRow1.CreateCell(1).SetCellValue("用户编号");
                    rowRow1.CreateCell(2).SetCellValue("姓名");
                    rowRow1.CreateCell(3).SetCellValue("销售商品总数量");
                    rowRow1.CreateCell(4).SetCellValue("销售商品总金额");
                    rowRow1.CreateCell(5).SetCellValue("提成总金额");
                    rowRow1.CreateCell(6).SetCellValue("分类提成总金额");

                    for (int i = 0; i < list.Count; i++)
                    {
                        IRow row = sheet.CreateRow(i + 1);
                        row.CreateCell(0).SetCellValue(i + 1);
                        row.CreateCell(1).SetCellValue(list[i].StaffCode);
                        row.CreateCell(2).SetCellValue(list[i].UserName);
                        row.CreateCell(3).SetCellValue(list[i].Quantity);
                        row.CreateCell(4).SetCellValue((double)list[i].Payment);
                        row.CreateCell(5).SetCellValue((double)list[i].CommAmt);
                        // CommLevelAmt is passed without a cast, unlike the two amounts before it.
                        row.CreateCell(6).SetCellValue(list[i].CommLevelAmt);
                    }


                    SaveFileDialog dialog = new SaveFileDialog();
                    dialog.Title = "选择要保存的路径";
                    dialog.Filter = "Excel文件|*.xls|所有文件|*.*";
                    dialog.FileName = "工资核算" + System.DateTime.Now.ToString("yyyyMMddHHmmss");
                    dialog.FilterIndex = 1;
                    dialog.RestoreDirectory = true;
                    dialog.DefaultExt = "xls";
                    dialog.CreatePrompt = true;
                    try
                    {
                        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // FileMode.Create overwrites an existing file. Cancelling the dialog
                            // skips the write and shows no message.
                            FileStream fs = new FileStream(dialog.FileName.ToString(), FileMode.Create, FileAccess.Write);
                            wb.Write(fs);
                            fs.Seek(0, SeekOrigin.Begin);
                            fs.Close();
                            System.Windows.MessageBox.Show("导出文件成功！", "提示", MessageBoxButton.OK, MessageBoxImage.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures from the dialog, the stream or the write are logged and then
                        // shown as an export error.
                        ErrorHandler.LogError("ExportToExcel", ex.Message, ex, false);
                        System.Windows.MessageBox.Show("导出保存失败！", "提示", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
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
            Global.StartBW8Client();
        }
    }
}
