/*
 * Lists insurance payment log records (JXC_S_YBOpLog) in a paged grid, previews the whole filtered
 * set through a FastReport template, and can reverse a payment whose earlier reversal failed. The
 * shared query field holds a WHERE-style fragment that Load and btnQuery_Click rebuild. Each
 * rebuild sets the pager's RecordCount, resets PageIndex to 1, then calls
 * dgvPayInfo_BindingDataSourceChanged, which fetches the current page with the grid's Sort pair.
 * Paging and preview reuse that same fragment, so they always follow the last filter applied. The
 * reversal button is shown only when YbFlag is 1 at load time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;

namespace Evsatra.Common.UserDataCrl.YBPayInfo
{
    public partial class frmYBPay : frmManage
    {
        /// <summary>
        /// 医保标志
        /// </summary>
        public int YbFlag { get; set; }

        /// <summary>
        /// Supplies the record count, paged and unpaged log lists, the sale lookup and the state
        /// update used below.
        /// </summary>
        private frmYBPayService service = new frmYBPayService();
        /// <summary>
        /// One report object is reused; each preview loads the template into it again.
        /// </summary>
        private FastReport.Report report2 = new FastReport.Report();

        public frmYBPay()
        {
            InitializeComponent();
        }

        private void frmYBPay_Load(object sender, EventArgs e)
        {
            StyleSet.SetDataGridView(dgvPayInfo);
            // The combo is filled before anything reads its selection, so btnQuery_Click can rely
            // on index 0 being the "all" item.
            BindCmb();
            if (YbFlag == 1)
            {
                btnYbRtn.Visible = true;
            }
            DateTime nowTime = new Evsatra.Base.DBUtility.CommonService().GetNow();
            // The end date is one day ahead so records from today satisfy the exclusive upper
            // bound; a load on 10 May covers 10 April up to 11 May.
            timeSpan1.dtpEndDate.Value = nowTime.AddDays(1);
            timeSpan1.dtpStartDate.Value = nowTime.AddMonths(-1);
            
            query = string.Format(" OpTime >= '{0}' and OpTime<'{1}' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate));
            // The total is set before the first page is bound, so the pager already knows it when
            // SetBtnState runs.
            page.RecordCount = service.GetYBOpLogCount(query);
            page.PageIndex = 1;

            // This replaces the designer's BusiNumber sort; binding joins the two entries, giving
            // the order text "OpTime desc".
            this.dgvPayInfo.Sort = new string[] { "OpTime", "desc" };
            // Called directly because the handler ignores its arguments.
            dgvPayInfo_BindingDataSourceChanged(null,null);
        }

        /// <summary>
        /// Fetches only the current page, using query, PageIndex, PageSize (15 from the designer)
        /// and the Sort pair. It is also raised by the grid's own BindingDataSourceChanged event.
        /// On any exception the error is logged and the grid keeps its previous rows.
        /// </summary>
        private void dgvPayInfo_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                List<JXC_S_YBOpLog> list = service.GetYBOpLogList(query,page.PageIndex,page.PageSize,dgvPayInfo.Sort[0]+" "+dgvPayInfo.Sort[1]);
                dgvPayInfo.DataSource = list;
                // Runs after the new rows are bound so the previous/next buttons match the current
                // page.
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "数据源绑定出错!", ex, true);
            }
        }

        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            dgvPayInfo_BindingDataSourceChanged(null, null);
        }

        /// <summary>
        /// Holds the last filter; Load fills it before any paging or preview can happen.
        /// </summary>
        string query = "";
        private void btnQuery_Click(object sender, EventArgs e)
        {
            query = "";
            // The time range is always present, so every optional filter is appended with a
            // leading "and".
            query = string.Format(" OpTime >= '{0}' and OpTime<'{1}' ", DataTypeConvert.datetime_to_datestring(timeSpan1.StartDate), DataTypeConvert.datetime_to_datestring(timeSpan1.EndDate));
            if (!string.IsNullOrEmpty(txtSsNumber.Text.Trim()))
            {
                // Input goes through CommonUtil.InputText and becomes a substring match: "123"
                // yields SSNumber like '%123%'.
                query += string.Format(" and SSNumber like '%{0}%' ", CommonUtil.InputText(txtSsNumber.Text.Trim()));
            }
            if (!string.IsNullOrEmpty(txtSaleNo.Text.Trim()))
            {
                query += string.Format("  and SaleNo like '%{0}%' ", CommonUtil.InputText(txtSaleNo.Text.Trim()));
            }
            // Index 0 is the "all" item (value -1), so choosing it adds no state condition.
            if (cbState.SelectedIndex != 0)
            {
                // Selecting the "销售成功" item gives State=2.
                int state = Convert.ToInt32(cbState.SelectedValueEX_Int);
                query += string.Format(" and State={0} ", state);
            }

            page.RecordCount = service.GetYBOpLogCount(query);
            page.PageIndex = 1;
            dgvPayInfo_BindingDataSourceChanged(null, null);
        }

        /// <summary>
        /// Turns the numeric State into the same labels BindCmb uses. Null or empty values are left
        /// unchanged, and codes outside 0–9 display as empty text.
        /// </summary>
        private void dgvPayInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvPayInfo.Columns[e.ColumnIndex].DataPropertyName == "State")
            {
                if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                {
                    switch (Convert.ToInt32(e.Value.ToString()))
                    {
                        case 0: e.Value = "新增医保支付"; break;
                        case 1: e.Value = "医保已支付"; break;
                        case 2: e.Value = "销售成功"; break;
                        case 3: e.Value = "销售失败(医保支付失败)"; break;
                        case 4: e.Value = "销售失败(医保已支付)"; break;
                        case 5: e.Value = "销售失败(医保支付已撤销)"; break;
                        case 6: e.Value = "销售失败(医保支付撤销失败)"; break;
                        case 7: e.Value = "销售退入医保支付撤销"; break;
                        case 8: e.Value = "销售退入医保支付撤销成功"; break;
                        case 9: e.Value = "销售退入医保支付撤销失败"; break;
                        default: e.Value = ""; break;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the template from FstRptTemplate under the startup folder and fills it with every
        /// row matching query, with no paging. The data is registered under the name JXC_S_YBOpLog,
        /// which the template must reference. A missing file or an empty result shows a warning and
        /// stops.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                string tempName = Application.StartupPath + "\\FstRptTemplate\\frmYBPay.frx";
                if (!File.Exists(tempName))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                    return;
                }
                this.report2.Load(tempName);
                List<JXC_S_YBOpLog> list = service.GetYBOpLogList(query, dgvPayInfo.Sort[0] + " " + dgvPayInfo.Sort[1]);
                if (list.Count <= 0 || list == null)
                {
                    CommonUtil.ShowWarning("没有相应单据！");
                    return;
                }
                this.report2.RegisterData(list, "JXC_S_YBOpLog");
                this.report2.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "预览医保支付单据失败", ex, true);
                return;
            }
        }

        /// <summary>
        /// The first item is "all" with value -1. The rest are not listed in numeric order, but
        /// each value matches its label in dgvPayInfo_CellFormatting.
        /// </summary>
        public void BindCmb()
        {
            List<ComboBoxItem> list = new List<ComboBoxItem>();
            list.Add(new ComboBoxItem() { Value = -1, Text = "所有" });
            list.Add(new ComboBoxItem() { Value = 2, Text = "销售成功" });
            list.Add(new ComboBoxItem() { Value = 0, Text = "新增医保支付" });
            list.Add(new ComboBoxItem() { Value = 1, Text = "医保已支付" });
            list.Add(new ComboBoxItem() { Value = 3, Text = "销售失败(医保支付失败)" });
            list.Add(new ComboBoxItem() { Value = 4, Text = "销售失败(医保已支付)" });
            list.Add(new ComboBoxItem() { Value = 5, Text = "销售失败(医保支付已撤销)" });
            list.Add(new ComboBoxItem() { Value = 6, Text = "销售失败(医保支付撤销失败)" });
            list.Add(new ComboBoxItem() { Value = 7, Text = "销售退入医保支付撤销" });
            list.Add(new ComboBoxItem() { Value = 8, Text = "销售退入医保支付撤销成功" });
            list.Add(new ComboBoxItem() { Value = 9, Text = "销售退入医保支付撤销失败" });
            this.cbState.DataSource = list;
            this.cbState.ValueMember = "Value";
            this.cbState.DisplayMember = "Text";
        }

        /// <summary>
        /// Works only on the current row and only when its State is 6. The steps are: log in to get
        /// srlno, read the card to fill hisyyk, check it against the log's card number, require a
        /// HospitalNumber on the sale, undo the charge, then record state 5. Any failing step logs
        /// and returns, so later steps, logoff included, are skipped. The grid is not rebound
        /// afterwards.
        /// </summary>
        private void btnYbRtn_Click(object sender, EventArgs e)
        {
            JXC_S_YBOpLog modelLog = new JXC_S_YBOpLog();
            JXC_Trd_SaleMain modelMain = new JXC_Trd_SaleMain();
            modelLog = this.dgvPayInfo.GetModelByRow<JXC_S_YBOpLog>(dgvPayInfo.CurrentRow);
            if (modelLog == null) return;
            // Comparing the string form makes the check independent of State's numeric type.
            if (Convert.ToString(modelLog.State).Equals("6"))
            {
                modelMain = service.GetSaleMainModelBySaleNo(modelLog.SaleNo);
                string hisyyk = "", srlno = "";
                try
                {
                    srlno = YBHisface.YBUtility.SGetInstance().Login(Global.GetInstance().UserInfo.UserName, modelLog.SaleNo, true);
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Frm.TradeManage", "医保登录失败！\r\n" + ex.Message, ex, true);
                    return;
                }
                try
                {
                    string _strYyky = "", _strSsNumber = "", _strIdenNumber = "", _strMainOut = "", _strNameOut = "", _strDes = string.Empty;
                    // Of this call's outputs, only hisyyk is read later.
                    decimal balance = YBHisface.YBUtility.SGetInstance().GetRemainAmount(Global.GetInstance().UserInfo.UserName, modelLog.SaleNo, srlno, ref hisyyk,
                        ref _strYyky, ref _strSsNumber, ref _strIdenNumber, ref _strMainOut, ref _strNameOut, ref _strDes);
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Frm.AppSale", "读取医保卡失败！\r\n" + ex.Message, ex, true);
                    return;
                }

                try
                {
                    // The reversal proceeds only when the card just read is the one on the log
                    // record.
                    if (modelLog.SsNumber.Equals(hisyyk))
                    {
                        if (string.IsNullOrEmpty(modelMain.HospitalNumber))
                        {
                            CommonUtil.ShowInformation("该单据中心就诊流水号为空不撤销！");
                            return;
                        }
                        YBHisface.YBUtility.SGetInstance().CalcSaleDrugAmountUnDo(Global.GetInstance().UserInfo.UserName, modelLog.SaleNo, srlno, modelMain.HospitalNumber);
                        // The state becomes 5 only if the undo call returned without throwing.
                        service.UpdateOPLogState(modelLog.BusiNumber, 5);
                        CommonUtil.ShowInformation("撤销成功！");
                    }
                    else
                    {
                        CommonUtil.ShowInformation("该社保卡与要撤销社保卡不相同！");
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Frm.AppSale", "医保刷卡销售单据撤销失败！\r\n" + ex.Message, ex, true);
                    return;
                }

                //记住登录状态为false，执行医保登出
                try
                {
                    // Logoff runs only when the login state is not remembered, and only after a
                    // path that did not return early.
                    if (!Common.UserDataCrl.YB.frmYBLogin.GetInstance().IsRemeberLoginState)
                    {
                        YBHisface.YBUtility.SGetInstance().LoginOff(Global.GetInstance().UserInfo.UserName, modelLog.SaleNo, srlno, true);
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Frm.AppSale", "医保登出失败", ex, false);
                }
            }
            else
            {
                CommonUtil.ShowInformation("只有销售失败(医保支付撤销失败)才能撤销！");
            }
        }
    }
}
