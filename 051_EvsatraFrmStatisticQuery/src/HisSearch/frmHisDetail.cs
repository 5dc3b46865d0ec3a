/*
 * Shows one purchase or sales record: a header of supplier and transaction details, and a paged,
 * read-only grid of its line items. Either constructor fills the header labels and builds a filter
 * on the record's ID into query. On load, the form counts the matching lines and starts binding
 * page 1. Each bind fetches one page on a background thread via BindData, then FillData sets the
 * grid's DataSource on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.HisSearch
{
    public partial class frmHisDetail : frmEdit
    {
        private HisSearchService bll = new HisSearchService();
        /// <summary>
        /// Filter text shared by the count in the load handler and the page fetch in BindData; it
        /// stays empty if only the parameterless constructor runs.
        /// </summary>
        private string query = "";

        public frmHisDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 进出明细
        /// </summary>
        /// <param name="model"></param>
        public frmHisDetail(jxc_his_buylist model)
            : this()
        {
            // A line item carries only MainID, so the header record is loaded to fill the labels.
            jxc_his_buymain m = bll.GetModel(model.MainID);
            // Codes 1, 4, 2 and 5 get their Chinese names, the same mapping the grid's cell
            // formatting uses; any other code leaves the label text unchanged.
            if (m.trans_type.Equals("1")) { lbltrans_type.Text = "购进"; }
            else if (m.trans_type.Equals("4")) { lbltrans_type.Text = "购进退出"; }
            else if (m.trans_type.Equals("2")) { lbltrans_type.Text = "销售"; }
            else if (m.trans_type.Equals("5")) { lbltrans_type.Text = "销售退入"; }

            // Each header label shows an empty string when its field is null or empty.
            lbls_ent_name.Text = string.IsNullOrEmpty(m.s_ent_name) ? "" : m.s_ent_name;
            lbls_licence_no.Text = string.IsNullOrEmpty(m.s_licence_no) ? "" : m.s_licence_no;
            lbltrans_date.Text = string.IsNullOrEmpty(m.trans_date) ? "" : m.trans_date;
            lbls_ent_address.Text = string.IsNullOrEmpty(m.s_ent_address) ? "" : m.s_ent_address;
            lbls_city_name.Text = string.IsNullOrEmpty(m.s_city_name) ? "" : m.s_city_name;
            lbls_boro_name.Text = string.IsNullOrEmpty(m.s_boro_name) ? "" : m.s_boro_name;
            lblreport_user.Text = string.IsNullOrEmpty(m.report_user) ? "" : m.report_user;

            // Single quotes are doubled inside the literal; for ID 42 this gives "
            // jxc_his_buylist.MainID = '42'  ".
            query = string.Format(" {0} = '{1}'  ", "jxc_his_buylist.MainID", Convert.ToString(m.ID).Replace("'", "''"));
        }

        /// <summary>
        /// 进出明细
        /// </summary>
        /// <param name="model"></param>
        public frmHisDetail(jxc_his_buymain model)
            : this()
        {
            if (model.trans_type.Equals("1")) { lbltrans_type.Text = "购进"; }
            else if (model.trans_type.Equals("4")) { lbltrans_type.Text = "购进退出"; }
            else if (model.trans_type.Equals("2")) { lbltrans_type.Text = "销售"; }
            else if (model.trans_type.Equals("5")) { lbltrans_type.Text = "销售退入"; }

            lbls_ent_name.Text = string.IsNullOrEmpty(model.s_ent_name) ? "" : model.s_ent_name;
            lbls_licence_no.Text = string.IsNullOrEmpty(model.s_licence_no) ? "" : model.s_licence_no;
            lbltrans_date.Text = string.IsNullOrEmpty(model.trans_date) ? "" : model.trans_date;
            lbls_ent_address.Text = string.IsNullOrEmpty(model.s_ent_address) ? "" : model.s_ent_address;
            lbls_city_name.Text = string.IsNullOrEmpty(model.s_city_name) ? "" : model.s_city_name;
            lbls_boro_name.Text = string.IsNullOrEmpty(model.s_boro_name) ? "" : model.s_boro_name;
            lblreport_user.Text = string.IsNullOrEmpty(model.report_user) ? "" : model.report_user;
            query = string.Format(" {0} = '{1}'  ", "jxc_his_buylist.MainID", Convert.ToString(model.ID).Replace("'", "''"));
        }



        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public delegate void GetData();
        public delegate void FillGrid();
        /// <summary>
        /// Written by BindData on the worker thread and read by FillData on the UI thread, one page
        /// at a time.
        /// </summary>
        List<jxc_his_buylist> dataSource = new List<jxc_his_buylist>();
        private void dgvHisDetailList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke on the delegate runs BindData on a thread-pool thread, so this
                // handler returns before any data arrives.
                GetData method = new GetData(BindData);//异步线程
                method.BeginInvoke(null, null);

                // Runs straight after the fetch is started, without waiting for it to finish.
                page_list.SetBtnState();//设置页码按钮的样式
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据绑定失败", ex, true);
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // A page change re-runs the same fetch; BindData reads the new PageIndex.
            dgvHisDetailList_BindingDataSourceChanged(null, null);
        }

        private void dgvHisDetailList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.dgvHisDetailList.Columns[e.ColumnIndex].Name == "trans_type")
            {
                // Convert.ToInt32 turns a null cell into 0, which matches no branch and keeps its
                // value.
                if (Convert.ToInt32(e.Value) == 1) { e.Value = "购进"; }
                else if (Convert.ToInt32(e.Value) == 4) { e.Value = "购进退出"; }
                else if (Convert.ToInt32(e.Value) == 2) { e.Value = "销售"; }
                else if (Convert.ToInt32(e.Value) == 5) { e.Value = "销售退入"; }
            }
        }

        private void frmHisDetail_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);//窗体的统一设置

                //设置DataGridView的统一样式
                StyleSet.SetDataGridView(this.dgvHisDetailList);
                // The pager gets its total from the same filter that BindData pages through.
                this.page_list.RecordCount = bll.GetCountDetail(query);

                // Set before binding because BindData reads PageIndex and PageSize.
                page_list.PageIndex = 1;
                // BindData joins the two entries with a space, giving the order text "ID asc".
                dgvHisDetailList.Sort = new string[] { "ID", "asc" };
                dgvHisDetailList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体初始化失败！", ex, true);
            }
        }

        /// <summary>
        /// 绑定数据线程
        /// </summary>
        public void BindData()
        {
            dataSource = bll.GetListDetail(query, page_list.PageIndex, page_list.PageSize, this.dgvHisDetailList.Sort[0] + " " + this.dgvHisDetailList.Sort[1]);
            FillData();
        }

        /// <summary>
        /// 绑定数据（解决线程中关闭问题）
        /// </summary>
        public void FillData()
        {
            // On the worker thread this queues itself onto the UI thread with BeginInvoke and
            // returns; the second call then takes the else branch.
            if (this.dgvHisDetailList.InvokeRequired)//CrossThreadOperationOf(跨线程操作)
            {
                FillGrid fd = new FillGrid(FillData);
                this.BeginInvoke(fd);
            }
            else
            {
                // The grid's columns bind to list items by DataPropertyName.
                dgvHisDetailList.DataSource = dataSource;
            }
        }
    }

}
