using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.StatisticQuery.Cashier
{
    /// <summary>
    /// 收银明细: what one cashier took by card in the cashier statistics' time span, summed per card
    /// type (CashierService.GetCountCambist / GetListCambist). frmCashier opens it on a double-click.
    /// </summary>
    public partial class frmCashierDetails : Form
    {
        private CashierService bll = new CashierService();
        private string query = "";

        /// <param name="cashID">收银机号, or null for all tills</param>
        /// <param name="cashierID">the cashier's user ID (jxc_trd_salepay.OperID)</param>
        /// <param name="startDate">start of the span, as a date</param>
        /// <param name="endDate">end of the span, as a date</param>
        public frmCashierDetails(string cashID, string cashierID, DateTime startDate, DateTime endDate)
        {
            InitializeComponent();
            // frmCashier compares whole dates with an inclusive between; the same span is used here
            query = string.Format(" JXC_Trd_SalePay.OperID = {0} and date(JXC_Trd_SalePay.PayTime) between '{1}' and '{2}' ",
                Convert.ToInt32(cashierID),
                DataTypeConvert.datetime_to_datestring(startDate.Date),
                DataTypeConvert.datetime_to_datestring(endDate.Date));
            if (!string.IsNullOrEmpty(cashID))
            {
                query += string.Format(" and JXC_Trd_SalePay.CashID = '{0}' ", CommonUtil.InputText(cashID));
            }
            this.lbSpan.Text = DataTypeConvert.datetime_to_datestring(startDate) + " 至 " + DataTypeConvert.datetime_to_datestring(endDate);
        }

        private void frmCashierDetails_Load(object sender, EventArgs e)
        {
            try
            {
                page_list.RecordCount = bll.GetCountCambist(query);
                page_list.PageIndex = 1;
                gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "窗体初始化失败！", ex, true);
            }
        }

        private void gridControlDataSourceChanged()
        {
            try
            {
                DataSet ds = bll.GetListCambist(query, page_list.PageIndex, page_list.PageSize, "PayAmt desc");
                gridControlData.DataSource = ds.Tables[0];
                page_list.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "数据绑定失败！", ex, true);
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            gridControlDataSourceChanged();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
