/*
 * Lists insurance settlements over a date range, optionally narrowed by card number, in two grids
 * and a summary label. Load sets the range from the first day of the current month to the server's
 * current time and then runs the query handler directly. btnQuery_Click builds one filter string
 * and reuses it for the row list, the count and the money total, so all three always cover the
 * same records. GetPersons then folds the loaded rows into one summary row per person category for
 * the lower grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.StatisticQuery.XJYBMonth
{
    /// <summary>
    /// 医保月结单查询：the insurance settlements of the chosen days, their total and one line a person category
    /// </summary>
    public partial class frmYBMonth : Form
    {
        YBMonthService service = new YBMonthService();

        public frmYBMonth()
        {
            InitializeComponent();
        }

        private void frmYBMonth_Load(object sender, EventArgs e)
        {
            try
            {
                // Uses server time from CommonService rather than the local clock, so the default
                // range follows the database's date.
                DateTime now = new CommonService().GetNow();
                dtpEnd.Value = now;
                dtpStart.Value = new DateTime(now.Year, now.Month, 1);
                // Called with null sender and args so the first query runs without a click; the
                // handler does not use either argument.
                btnQuery_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体初始化失败", ex, true);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // The end date is made exclusive by adding one day. A range from the 1st to the
                // 31st gives SaleTime >= the 1st and < the 1st of the next month, so every time on
                // the last day is included.
                string query = string.Format("SaleTime >= '{0}' and SaleTime < '{1}'", dtpStart.Value.ToString("yyyy-MM-dd"), dtpEnd.Value.AddDays(1).ToString("yyyy-MM-dd"));
                if (!string.IsNullOrEmpty(txtSsNumber.Text.Trim()))
                {
                    // A partial card number matches anywhere in SsNumber because of the
                    // surrounding % signs.
                    query += string.Format(" and SsNumber like '%{0}%'", CommonUtil.InputText(txtSsNumber.Text.Trim()));
                }
                DataTable dt = service.GetDateList(query, "SaleTime").Tables[0];
                gridControlData.DataSource = dt;
                gridControlPerson.DataSource = GetPersons(dt);
                // Count and money come from separate service calls with the same filter rather
                // than from dt. The money is shown with two decimals.
                lbTotal.Text = string.Format("共 {0} 笔，医保支付合计：{1}", service.GetCount(query), service.GetMoney(query).ToString("f2"));
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "查询失败", ex, true);
            }
        }

        /// <summary>
        /// 按人员类别汇总：persons (distinct insurance numbers) and insurance money of each category
        /// </summary>
        private List<PrintPerson> GetPersons(DataTable dt)
        {
            List<PrintPerson> list = new List<PrintPerson>();
            // byCategory finds a category's summary row. list keeps the categories in the order
            // they are first met, which becomes the grid order.
            Dictionary<string, PrintPerson> byCategory = new Dictionary<string, PrintPerson>();
            // Card numbers per category, so a person with several settlements is counted once.
            // Rows A, A and B in one category give TotalPerson 2.
            Dictionary<string, HashSet<string>> numbers = new Dictionary<string, HashSet<string>>();
            foreach (DataRow row in dt.Rows)
            {
                string category = row["PersonCategory"].ToString();
                if (!byCategory.ContainsKey(category))
                {
                    byCategory[category] = new PrintPerson() { PersonCategory = category };
                    numbers[category] = new HashSet<string>();
                    list.Add(byCategory[category]);
                }
                numbers[category].Add(row["SsNumber"].ToString());
                // Rewritten on every row, so after the loop it equals the final distinct count.
                byCategory[category].TotalPerson = numbers[category].Count.ToString();
                // A null YBMoney adds 0 to the category total.
                byCategory[category].CategoryPrice += row["YBMoney"] == DBNull.Value ? 0 : Convert.ToDecimal(row["YBMoney"]);
            }
            return list;
        }
    }
}
