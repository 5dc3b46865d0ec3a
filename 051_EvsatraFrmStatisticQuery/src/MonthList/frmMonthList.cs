/*
 * Runs a month-end close up to the date picked in dtMonth. A click fills dtList with the days
 * still to be closed, collects the cashier IDs that sold in that range and records the first day
 * in dtStart. It then hands the day count to a BackgroundWorker, which works through the days one
 * at a time and writes per-day totals for each deal type, both overall and per cashier. When the
 * worker finishes, one month record is written from dtStart to the chosen date. The form stays
 * disabled from the start of the run until it completes.
 */
using Evsatra.Base.DBUtility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Evsatra.Common.SysCommon;
using DevExpress.XtraGrid.Views.Base;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.StatisticQuery.MonthList
{
    public partial class frmMonthList : Form
    {
        public frmMonthList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Days waiting to be summed, in ascending order. addToList fills it on the UI thread and
        /// SaveDate removes from the front on the worker thread.
        /// </summary>
        List<DateTime> dtList = new List<DateTime>();
        /// <summary>
        /// Operator IDs from the sales in the close range. day() writes a cashier row for each one
        /// and each day.
        /// </summary>
        List<int> intCashierList = new List<int>();
        MonthListService bll = new MonthListService();
        /// <summary>
        /// First day of the close range, set by addToList. RunWorkerCompleted reads it as the start
        /// date of the month record.
        /// </summary>
        DateTime dtStart;

        private void btnStart_Click(object sender, EventArgs e)
        {
            // The day list is built first, so an empty list means addToList refused the date or
            // found no sales. In that case no worker is started.
            addToList(dtMonth.Value);
            if (dtList.Count > 0)
            {
                int iCount = dtList.Count;
                if (backgroundWorker1.IsBusy)
                {
                    MessageBox.Show("正在执行");
                }
                else
                {
                    // The count passed here becomes e.Argument in SaveDate and sets how many days
                    // are processed.
                    backgroundWorker1.RunWorkerAsync(iCount);
                    // Disabling the whole form stops a second start while the worker is running.
                    // Both outcomes in RunWorkerCompleted turn it back on.
                    Enabled = false;
                }
            }
        }

        /// <summary>
        /// 加入待操作时间集
        /// </summary>
        private void addToList(DateTime dt)
        {
            // Only the cashier list is reset here. dtList is emptied by SaveDate as it consumes
            // days, or by the error path on completion.
            intCashierList.Clear();
            if (string.IsNullOrEmpty(bll.GetLatestTime()))//判断最新月结时间；为空时
            {
                string earlestTime = bll.GetEarlestTime();//判断最早销售时间
                if (string.IsNullOrEmpty(earlestTime))
                {
                    CommonUtil.ShowInformation("无任何销售信息!");
                }
                else
                {
                    // If the first sale falls after the chosen date, there is nothing to close and
                    // no list is built.
                    if (Convert.ToDateTime(earlestTime) > dtMonth.Value)//当最早销售时间大于所选月结时间
                    {
                        CommonUtil.ShowInformation("任意销售单日期均早于选择的月结日期!");
                    }
                    else
                    {
                        DateTime dt1 = Convert.ToDateTime(earlestTime);
                        dtStart = dt1;
                        // The chosen end date itself is left out of the list. Starting on the 1st
                        // with the 4th chosen adds the 1st, 2nd and 3rd, a count of 3. The earlier
                        // check keeps dt1 from starting after dt, which would stop the loop from
                        // ever ending.
                        while (dt1.Date != dt.Date)
                        {
                            dtList.Add(dt1);
                            dt1 = dt1.AddDays(1);
                        }
                        List<JXC_Trd_SaleList> list = new List<JXC_Trd_SaleList>();
                        // The query starts one day before dtStart. Each returned row adds its
                        // OperID, so the list may hold one entry per row rather than per cashier.
                        list = bll.GetCashierList(dtStart.AddDays(-1), dt);
                        foreach (JXC_Trd_SaleList item in list.ToList())
                        {
                            intCashierList.Add(item.OperID);
                        }
                    }
                }
            }
            else
            {
                DateTime dt1 = Convert.ToDateTime(bll.GetLatestTime());
                // Refuses any end date that is not strictly after the latest close. This also
                // keeps the loop below finite.
                if (dtMonth.Value.Date <= dt1.Date)//操作比较时间如果小于最新时间
                {
                    CommonUtil.ShowInformation("月结日期已进行过月结，请重新选择月结日期!");
                }
                else
                {
                    // The new range starts on the latest close date itself, so that day's totals
                    // are computed again.
                    dtStart = dt1;
                    while (dt1.Date != dt.Date)
                    {
                        dtList.Add(dt1);
                        dt1 = dt1.AddDays(1);
                    }
                    List<JXC_Trd_SaleList> list = new List<JXC_Trd_SaleList>();
                    list = bll.GetCashierList(dtStart.AddDays(-1), dt);
                    foreach (JXC_Trd_SaleList item in list.ToList())
                    {
                        intCashierList.Add(item.OperID);
                    }
                }
            }
        }

        /// <summary>
        /// 一日销售汇总
        /// </summary>
        private void day(DateTime dt)
        {
            // The overall rows for the day are written before the per-cashier rows.
            dayBalance(dt);
            foreach (int IUD in intCashierList.ToList())
            {
                dayCashier(IUD, dt);
            }
        }

        /// <summary>
        /// 总体按销售类型进行的每日账簿期初期末值统计
        /// </summary>
        private void dayBalance(DateTime dt)
        {
            // Runs once for each deal type 1 to 3. A row is added only when that type has at least
            // one sale that day, so a quiet day adds nothing.
            for (int i = 1; i < 4; i++)
            {
                string strWhere = string.Format(" Date({0})=date('{1}') and ", "OperTime", dt);//OperTime保留时间
                strWhere += string.Format(" {0}='{1}' ", "DealType", i);//1为零售2为批发3为会员
                if (bll.GetCountSale(strWhere) > 0)
                {
                    JXC_Sta_DayBalance model = new JXC_Sta_DayBalance();
                    model.StdRcpSum = bll.GetDayInRcpSum(dt, i);
                    model.StdOtcSum = bll.GetDayInOtcSum(dt, i);
                    model.StdOtherDrugSum = bll.GetDayInOtherDrugSum(dt, i);
                    // The drug subtotal is prescription plus OTC plus other drugs. It is then
                    // counted once inside StdSum alongside the six non-drug categories.
                    model.StdDrugSum = model.StdRcpSum + model.StdOtcSum + model.StdOtherDrugSum;
                    model.StdChDrugSum = bll.GetDayInChDrugSum(dt, i);
                    model.StdHealthSum = bll.GetDayInHealthSum(dt, i);
                    model.StdEquipmentSum = bll.GetDayInEquipmentSum(dt, i);
                    model.StdCosmeticSum = bll.GetDayInCosmeticSum(dt, i);
                    model.StdFoodSum = bll.GetDayInFoodSum(dt, i);
                    model.StdOtherSum = bll.GetDayInOtherSum(dt, i);
                    model.StdSum = model.StdDrugSum + model.StdHealthSum + model.StdEquipmentSum + model.StdCosmeticSum + model.StdFoodSum + model.StdOtherSum + model.StdChDrugSum;
                    model.StdDay = dt.Date;
                    model.StdMakeTime = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
                    model.StdMakeUser = Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.ID.ToString();
                    model.DealType = i;
                    bll.AddDay(model);
                }
                else
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// 按收银员销售类型进行的每日账簿期初期末值统计
        /// </summary>
        private void dayCashier(int intCashierID,DateTime dt)
        {
            for (int i = 1; i < 4; i++)
            {
                string strWhere = string.Format(" Date({0})=date('{1}') and ", "OperTime", dt);//OperTime保留时间
                // Same filter as dayBalance, narrowed to one operator.
                strWhere += string.Format(" {0}='{1}' and ", "OperID", intCashierID);
                strWhere += string.Format(" {0}='{1}' ", "DealType", i);//1为零售2为批发3为会员
                if (bll.GetCountSale(strWhere)>0)
                {
                    JXC_Sta_CashierDayBalance model = new JXC_Sta_CashierDayBalance();
                    model.StdRcpSum = bll.GetDayInRcpSum(dt, intCashierID, i);
                    model.StdOtcSum = bll.GetDayInOtcSum(dt, intCashierID, i);
                    model.StdOtherDrugSum = bll.GetDayInOtherDrugSum(dt, intCashierID,i);
                    model.StdDrugSum = model.StdRcpSum+model.StdOtcSum+model.StdOtherDrugSum;
                    model.StdChDrugSum = bll.GetDayInChDrugSum(dt, intCashierID, i);
                    model.StdHealthSum = bll.GetDayInHealthSum(dt, intCashierID, i);
                    model.StdEquipmentSum = bll.GetDayInEquipmentSum(dt, intCashierID, i);
                    model.StdCosmeticSum = bll.GetDayInCosmeticSum(dt, intCashierID, i);
                    model.StdFoodSum = bll.GetDayInFoodSum(dt, intCashierID, i);
                    model.StdOtherSum = bll.GetDayInOtherSum(dt, intCashierID, i);
                    model.StdSum=model.StdDrugSum + model.StdHealthSum + model.StdEquipmentSum + model.StdCosmeticSum + model.StdFoodSum + model.StdOtherSum + model.StdChDrugSum;
                    model.CashierID = intCashierID;
                    model.StdDay = dt.Date;
                    model.StdMakeTime = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
                    model.StdMakeUser = Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.ID.ToString();
                    model.DealType = i;
                    bll.Add(model);
                }
                else
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private int SaveDate(BackgroundWorker worker, DoWorkEventArgs e)
        {
            int iRow = (int)e.Argument;
            // Runs exactly iRow times. The Count check stops a shorter list from throwing on an
            // empty read.
            for (int i = 1; i <= iRow; i++)
            {
                if (dtList.Count > 0)
                {
                    DateTime dt = dtList.FirstOrDefault();
                    day(dt);
                    // The processed day is removed only after day() returns. If it throws, that
                    // day is still in dtList when the worker fails.
                    dtList.Remove(dtList.FirstOrDefault());
                }
                // The percentage is cumulative. With 3 days, i=1,2,3 gives 33, 66, 100.
                int progressPercentage = (int)(((double)i / (double)iRow) * 100);
                worker.ReportProgress(progressPercentage, new KeyValuePair<int, string>(i, Guid.NewGuid().ToString()));
                System.Threading.Thread.Sleep(10);
            }
            return iRow;
        }

        /// <summary>
        /// 后台执行月结数据生成
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The return value is the day count, which RunWorkerCompleted shows as e.Result.
                e.Result = SaveDate(backgroundWorker1, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // The rethrow lets BackgroundWorker pass the exception to RunWorkerCompleted as
                // e.Error, which skips the month record.
                throw;
            }
        }

        /// <summary>
        /// 显示月结数据生成进度
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Key is the 1-based day index from SaveDate and is shown in the label.
            KeyValuePair<int, string> keyValue = (KeyValuePair<int, string>)e.UserState;
            lblResult.Text = string.Format("正在插入第{0}个单位日的销售以及收银员记录", keyValue.Key);
            pbData.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// 执行完成操作，结果反馈
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    // On failure the leftover days are discarded and the form is re-enabled, so a
                    // later click rebuilds the list from the latest stored close.
                    dtList.Clear();
                    pbData.Value = 0;
                    Enabled = true;
                    return;
                }
                // StmYears joins the year with the month number without padding, so March adds "3"
                // and November adds "11".
                bll.AddMonth(new JXC_Sta_MonBalan()
                { StmStartDate = dtStart.Date,
                StmEndDate=dtMonth.Value.Date,
                StmMakeTime = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow(),
                StmMakeUser = Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.ID.ToString(),
                StmYears = dtMonth.Value.Date.Year.ToString() + dtMonth.Value.Date.Month.ToString()
                });
                lblResult.Text = string.Format("此次操作共对{0}个单位日进行了配置", e.Result);
                Enabled = true;
                MessageBox.Show("月结成功!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                pbData.Value = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        private void frmMonthList_Load(object sender, EventArgs e)
        {
            // Setting MaxDate before Value keeps the picker from choosing a close date after today
            // as reported by CommonService.
            dtMonth.MaxDate = CommonService.GetInstance().GetNow().Date;
            dtMonth.Value = CommonService.GetInstance().GetNow().Date;
        }
    }
}
