/*
 * Builds a filtered, paged grid for the gift statistics query. The Query property turns the filter
 * controls into one SQL condition written against the placeholder prefixes "jxc.", "Good." and
 * "User.". SaleQuery and RtninQuery then rewrite those prefixes into the sale-list and return-list
 * table names. Both strings go together to GiftServer, which returns a total count for the pager
 * and one page of data for the grid. A search recounts and resets to page 1, while paging only
 * reloads data. Load fills the combo boxes and sets a one-month range before it triggers the first
 * search.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.QueryUser;

namespace Evsatra.Frm.StatisticQuery.Gift {
    public partial class FrmGiftStatistics : Form {
        /// <summary>
        /// Supplies the item lists bound to the category combo boxes in Load.
        /// </summary>
        private ComboBoxItemService BLLCmbItem = new ComboBoxItemService();
        //处方类型
        Hashtable htRcpDrgType = new Hashtable();
        //医保药类型
        Hashtable htYBDrgType = new Hashtable();
        /// <summary>
        /// Runs both the count query and the page query for the filters built below.
        /// </summary>
        private GiftServer bill = new GiftServer();

        string SaleQuery
        {
            get
            {
                // Replacing "jxc." first makes the date test read JXC_Trd_SaleList.CreateTime, and
                // the CreateTime replace then turns it into JXC_Trd_SaleList.OperTime.
                return Query.Replace("jxc.", "JXC_Trd_SaleList.").Replace("CreateTime", "OperTime").Replace("Good.", "JXC_good_baseinfo.").Replace("User.", "jxc_s_user.");
            }
        }

        /// <summary>
        /// 退货查询
        /// </summary>
        string RtninQuery
        {
            get
            {
                // The IsRetail replace must come before the general "jxc." replace; otherwise the
                // column would become jxc_trd_rtninlist.IsRetail instead of IsRetailUnit.
                // CreateTime is left as is for this table.
                return Query.Replace("jxc.IsRetail", "jxc_trd_rtninlist.IsRetailUnit").Replace("jxc.", "jxc_trd_rtninlist.").Replace("Good.", "JXC_good_baseinfo.").Replace("User.", "jxc_s_user.");
            }
        }

        string Query
        {
            get
            {
                // The time-range condition is always present, so the joined result is never empty
                // even when no other filter is set.
                List<string> QueryList = new List<string>()
                {
                    string.Format("jxc.CreateTime between '{0}' and '{1}' ", timeSpan1.StartDate, timeSpan1.EndDate)
                };
                // Index 0 adds no condition for this and every other combo box below; only a later
                // selection filters.
                if (cmbBBType.SelectedIndex > 0)
                {
                    QueryList.Add(string.Format("Good.BType='{0}'", EscapeSql(((ComboBoxItem)cmbBBType.SelectedItem).Text)));
                }
                if (cmbBGoodType.SelectedIndex > 0)
                {
                    QueryList.Add(string.Format("Good.GoodType='{0}'", ((ComboBoxItem)cmbBGoodType.SelectedItem).Value));
                }
                if (!string.IsNullOrWhiteSpace(txtBFactory.Text))
                {
                    QueryList.Add("Good.Factory like'%" + EscapeSql(txtBFactory.Text) + "%'");
                }
                if (cmbStockType.SelectedIndex > 0)
                {
                    // The bool is formatted as True or False, so index 2 yields
                    // "jxc.IsRetail=True" and index 1 yields "jxc.IsRetail=False".
                    QueryList.Add(string.Format("jxc.IsRetail={0}", cmbStockType.SelectedIndex == 2));
                }
                if (cmbBMiType.SelectedIndex > 0)
                {
                    QueryList.Add(string.Format("Good.MiType='{0}'", EscapeSql(((ComboBoxItem)cmbBMiType.SelectedItem).Text)));
                }
                if (cmbBSubType.SelectedIndex > 0)
                {
                    QueryList.Add(string.Format("Good.SubType='{0}'", EscapeSql(((ComboBoxItem)cmbBSubType.SelectedItem).Text)));
                }
                if (cmbBGoodType.SelectedIndex > 0)
                {
                    QueryList.Add(string.Format("Good.GoodType='{0}'", ((ComboBoxItem)cmbBGoodType.SelectedItem).Value));
                }
                if (cmbBDrugType.SelectedIndex > 0)
                {
                    QueryList.Add(string.Format("Good.DrugType='{0}'", ((ComboBoxItem)cmbBDrugType.SelectedItem).Value));
                }
                if (cbSpecialDrg.SelectedIndex > 0)
                {
                    QueryList.Add(string.Format("Good.SpecialDrgType='{0}'", ((ComboBoxItem)cbSpecialDrg.SelectedItem).Value));
                }
                if (!string.IsNullOrWhiteSpace(txtGoodCode.Text))
                {
                    string goodCode = EscapeSql(txtGoodCode.Text);
                    // One code box searches four columns with different wildcards. For input 123,
                    // GoodCode and GoodBarCode must start with 123, DoCode must contain it and
                    // ApvNo must end with it.
                    QueryList.Add("(Good.GoodCode like '" + goodCode + "%' or Good.DoCode like '%" + goodCode + "%' or Good.ApvNo like '%" + goodCode + "' or Good.GoodBarCode like '" + goodCode + "%')");
                }
                if (!string.IsNullOrWhiteSpace(txtRegMarks.Text))
                {
                    QueryList.Add("Good.RegMarks like '%" + EscapeSql(txtRegMarks.Text) + "%'");
                }
                if (!string.IsNullOrWhiteSpace(txtGoodName.Text))
                {
                    QueryList.Add("Good.GoodName like '%" + EscapeSql(txtGoodName.Text) + "%'");
                }
                if (!string.IsNullOrWhiteSpace(userSelectControl1.txtUserName.Text))
                {
                    // The user filter is an exact match, unlike the name and brand filters, which
                    // match any substring.
                    QueryList.Add("User.UserName = '" + EscapeSql(userSelectControl1.txtUserName.Text) + "'");
                }
                // For example, a time range plus a factory filter gives "jxc.CreateTime between
                // '…' and '…'  and Good.Factory like'%x%'".
                return string.Join(" and ", QueryList);
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Doubles each single quote so text stays inside its SQL literal, e.g. O'Neil becomes
            // O''Neil. Null is returned unchanged; a combo item's Text (an object) is taken as its text.
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Binds a first page as soon as the controls exist, using whatever range the time control
        /// holds before Load replaces it.
        /// </summary>
        public FrmGiftStatistics() {
            InitializeComponent();
            GridControlDataSourceChanged();

        }
        private void GridControlDataSourceChanged() {
            try {
                // Rows come back already paged by the pager's current index and size, newest trade
                // time first.
                DataTable dt = bill.GetContenTable(SaleQuery, RtninQuery, page_list.PageIndex, page_list.PageSize, "TrdTime desc");
                gcMain.DataSource = dt;
                // Refreshes the pager buttons after each rebind so they match the current page and
                // RecordCount.
                page_list.SetBtnState();
            }
            catch (Exception ex) {
                // Any failure in the query or binding is logged and leaves the grid's previous
                // data in place.
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "销售信息绑定失败！", ex, true);
            }
        }
        /// <summary>
        /// 商品选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGoodCode_Click(object sender, EventArgs e) {
            try {
                frmQueryGood frm = new frmQueryGood(null);
                // Opens the goods picker with the fixed State value 5 that this form passes.
                frm.State = 5;
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK) {
                    // OK with no chosen model clears the code filter. Every path returns focus to
                    // the code box.
                    if (frm.Model != null) {
                        this.txtGoodCode.Text = frm.Model.GoodCode;
                        CommonUtil.SetControlFocus(txtGoodCode);
                    }
                    else {
                        this.txtGoodCode.Text = "";
                        CommonUtil.SetControlFocus(txtGoodCode);
                    }
                }
                else {
                    CommonUtil.SetControlFocus(txtGoodCode);
                }
            }
            catch (Exception ex) {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "商品选择初始化失败!", ex, true);
            }
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmGiftStatistics_Load(object sender, EventArgs e) {
            try {
                userSelectControl1.lbl2.Text = "销售人员姓名";
                // These lists must be bound before the first search, because Query reads
                // SelectedItem from these boxes.
                BindCmbValue(this.cmbBGoodType, new ComboBoxItemService().GetGoodType(1));
                BindCmbValue(this.cmbBBType, BLLCmbItem.GetTypeList(1, ""));
                BindCmbValue(this.cmbBMiType, BLLCmbItem.GetTypeList(1, ""));
                BindCmbValue(this.cmbBSubType, BLLCmbItem.GetTypeList(1, ""));
                GetDic();
                // Uses the time from CommonService rather than the local clock, and the start is
                // one month before the end.
                DateTime now = CommonService.GetInstance().GetNow();
                timeSpan1.dtpEndDate.Value = now;
                timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
                // Runs btnSearch_Click, so the pager gets a record count before the first full
                // load.
                btnSearch.PerformClick();
            }
            catch (Exception ex) {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体初始化失败", ex, true);
            }
        }

        /// <summary>
        /// 加载字典信息
        /// </summary>
        public void GetDic() {
            var item = new ComboBoxItemService();
            //获取处方类型字典表
            List<ComboBoxItem> lstRd = item.GetKeyList(-1, "RcpType");
            // Both tables are filled from keyed dictionary lists fetched through the same service
            // instance.
            CommonHandle.FillHashTable(lstRd, htRcpDrgType);
            //获取医保药类型字典表
            lstRd = item.GetKeyList(-1, "YBBXType");
            CommonHandle.FillHashTable(lstRd, htYBDrgType);
            //加载特殊药品类型下拉框
            this.cbSpecialDrg.DataSource = item.GetSpecialDrugType(0);
            this.cbSpecialDrg.DisplayMember = "Text";
            this.cbSpecialDrg.ValueMember = "Value";
            //加销售库存类型
            this.cmbStockType.DataSource = item.GetStockType(1);
            this.cmbStockType.DisplayMember = "Text";
            this.cmbStockType.ValueMember = "Value";
            //加载药品类型
            this.cmbBDrugType.DataSource = item.GetDrugType(0);
            this.cmbBDrugType.DisplayMember = "Text";
            this.cmbBDrugType.ValueMember = "Value";
        }
        /// <summary>
        /// 绑定cmb
        /// </summary>
        /// <param name="AryCmb"></param>
        /// <param name="ListCmbItem"></param>
        private void BindCmbValue(ComboBoxEx AryCmb, List<ComboBoxItem> ListCmbItem) {
            // DataSource is set before DisplayMember and ValueMember, so each item shows its Text
            // and yields its Value.
            AryCmb.DataSource = ListCmbItem;
            AryCmb.DisplayMember = "Text";
            AryCmb.ValueMember = "Value";
        }
        private void btnSearch_Click(object sender, EventArgs e) {
            // The count uses the same two conditions as the page load, so pager totals match the
            // grid.
            this.page_list.RecordCount = bill.GetContentCount(SaleQuery, RtninQuery);
            // Starts again from page 1 because the old index may not exist under the new filter.
            this.page_list.PageIndex = 1;
            this.GridControlDataSourceChanged();
        }
        /// <summary>
        /// Paging reuses the current filters and RecordCount without recounting.
        /// </summary>
        private void page_list_PageIndexChanged(object sender, EventArgs e) {
            this.GridControlDataSourceChanged();
        }
    }
}
