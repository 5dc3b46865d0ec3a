/*
 * Shows one member's points-redemption records in a paged, read-only grid. On load it fills the
 * redemption-mode list, sets the date range to the last month and, when MemID is set, builds
 * SolidQuery, a fixed member filter added to every search. The simple search and the advanced
 * query panel each rebuild the shared query string; after either, the matching record count is
 * stored in the pager and dgvEXIntegRecord_BindingDataSourceChanged fetches the current page using
 * that query and the grid's Sort pair. Page changes reload through the same method, so query must
 * be built before any load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.DBUtility;

namespace Evsatra.Common.UserDataCrl.MemberEdit
{
    public partial class frmMemIntegRecord : frmManage
    {
        /// <summary>
        /// Every count and page load goes through this service, which is passed the current query
        /// string as its filter condition.
        /// </summary>
        private JXC_B_MemberService serviceMember = new JXC_B_MemberService();
        /// <summary>
        /// Holds only the page currently shown; it is replaced on every load and bound as the
        /// grid's DataSource.
        /// </summary>
        List<Busi.Entity.JXC_B_IntegralList> EntityIntegList = new List<Busi.Entity.JXC_B_IntegralList>();
  
        public frmMemIntegRecord()
        {
            InitializeComponent();
            // Runs before Load so the saved column layout, stored under the key form Name + "_" +
            // grid Name, is in place before any data is bound.
            BindDgvHeader();
        }


        /// <summary>
        /// 会员ID
        /// </summary>
        public int? MemID { get; set; }

        #region ==========查询条件相关==========
        /// <summary>
        /// query is rebuilt by each search, while SolidQuery is set once in Load and stays empty
        /// when MemID is null, so searches then cover all members.
        /// </summary>
        private string query = string.Empty;
        private string SolidQuery = string.Empty;
        #endregion


        #region ==========事件==========

        #region ----加载表单----

        private void frmMemIntegRecord_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = string.Format("会员({0})积分兑奖记录", MemID);

                //绑定兑换方式
                this.BindIntegralType();
                //默认时间
                DateTime dtNow = CommonService.GetInstance().GetNow();
                // The end date is now and the start date one month earlier; GetSimpleSql later
                // keeps only the date parts of both.
                this.timeS.dtpEndDate.Value = dtNow;
                this.timeS.dtpStartDate.Value = dtNow.AddMonths(-1);

                if (MemID != null)
                {
                    // With MemID 42 this yields " MemberID = 42".
                    this.SolidQuery = string.Format(" {0} = {1}", "MemberID", this.MemID);
                }
                
                #region 窗体控件

                //设置DataGridView
                Evsatra.Common.SysCommon.StyleSet.SetDataGridView(this.dgvEXIntegRecord);
                // Must be set before the first load because the loader joins Sort[0] and Sort[1]
                // into the order text "ID ASC".
                this.dgvEXIntegRecord.Sort = new string[] { "ID", "ASC" };
                this.GetSimpleSql();
                // The count is stored before the page is loaded so the pager knows the total when
                // it updates its buttons.
                this.pageMain.RecordCount = this.serviceMember.GetCountIntegralList(this.query);
                this.dgvEXIntegRecord_BindingDataSourceChanged(null, null);

                //查询面板
                this.ucQuery.Width = 0;
                // Routes the condition text produced by the advanced query panel to
                // ucQuery_BtnClickEvent.
                this.ucQuery.BtnClickEvent += ucQuery_BtnClickEvent;
                this.ucQuery.TableName = "jxc_b_integrallist";

                #endregion
            }
            catch (Exception ex)
            {
                // Any failure stops initialization at that step and is logged, so later steps such
                // as the first load may not have run.
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "表单初始化失败！", ex, true);
            }
        }
      
        /// <summary>
        /// 积分兑换方式
        /// </summary>
        private void BindIntegralType()
        {
            SysCommon.ComboBoxItemService service = new SysCommon.ComboBoxItemService();
            // Items expose Text for display and Value for the underlying code.
            this.cmbBPrizeMode.DataSource = service.GetChangeMode(1);//1换购方式；
            this.cmbBPrizeMode.DisplayMember = "Text";
            this.cmbBPrizeMode.ValueMember = "Value";
        }
       
        #endregion
               
        /// <summary>
        /// 简单查询语句
        /// </summary>
        private void GetSimpleSql()
        {
            this.query = string.Empty;
            // Adding one day to the end date covers the whole last day: the range runs from
            // midnight of the start day to midnight of the day after the end day. The dates are
            // inserted via DateTime's default string form, which depends on the current culture.
            this.query = string.Format(" {0} BETWEEN '{1}' AND '{2}'", "PrizeTime", this.timeS.StartDate.Date, this.timeS.EndDate.Date.AddDays(1));
            // Index 0 means no mode filter. The selected index itself, not SelectedValue, is used
            // as the PrizeMode number, so index 2 yields " AND PrizeMode = 2" and the list order
            // must match the codes.
            if (this.cmbBPrizeMode.SelectedIndex > 0)
            {
                this.query += string.Format(" AND {0} = {1}",
                    "PrizeMode", this.cmbBPrizeMode.SelectedIndex);
            }

            if (!string.IsNullOrEmpty(this.SolidQuery))
            {
                // With member 42 the result ends in " AND  MemberID = 42" after the date and mode
                // conditions.
                this.query += string.Format(" AND {0}", this.SolidQuery);
            }
        }

        #region ----dgvEXIntegRecord----
        /// <summary>
        /// 表格中列宽的自定义样式设定
        /// </summary>
        private void BindDgvHeader()
        {
            try
            {
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(this.dgvEXIntegRecord, this.Name + "_" + this.dgvEXIntegRecord.Name, Evsatra.Common.SysCommon.StyleSet.dgvWidth_Emb);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "列标题加载失败！", ex, true);
            }
        }

        private void btnBCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region ==========查询BUTTON操作==========

        #region ----查询----
        private void btnBSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the advanced search, this keeps the pager's current PageIndex.
                this.GetSimpleSql();
                this.pageMain.RecordCount = this.serviceMember.GetCountIntegralList(this.query);
                this.dgvEXIntegRecord_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "查询失败！", ex, true);
            }
        }
        #endregion

        #region ----高级查询----
        private void btnBBSearch_Click(object sender, EventArgs e)
        {
            this.ucQuery.CloseQueryTemplate();
        }

        void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The advanced condition replaces the simple one entirely, so the date range and
                // mode selection are not applied here.
                this.query = str;

                if (!string.IsNullOrEmpty(this.SolidQuery))
                {
                    if (!string.IsNullOrEmpty(this.query))
                    {
                        // Wrapping the panel's text in parentheses keeps an OR inside it from
                        // bypassing the member filter: "A OR B" becomes " (A OR B) AND  MemberID =
                        // 42". If both parts are empty, query stays empty.
                        this.query = string.Format(" ({0}) AND {1}", this.query, this.SolidQuery);
                    }
                    else
                    {
                        this.query = string.Format("{0}", this.SolidQuery);
                    }
                }

                this.pageMain.RecordCount = this.serviceMember.GetCountIntegralList(this.query);
                // A new result set always starts on page 1, set after the count is known.
                this.pageMain.PageIndex = 1;
                this.dgvEXIntegRecord_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "高级查询失败!", ex, true);
            }
        }

        void pagemain_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloads with whatever query was last built by either search.
                this.dgvEXIntegRecord_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "翻页数据加载失败！", ex, true);
            }
        }
        #endregion

        #region ----设定列----
        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                Common.UserDataCrl.SetCol.frmSetDgvCol frm = new Common.UserDataCrl.SetCol.frmSetDgvCol(this.dgvEXIntegRecord);
                // Uses the same key as BindDgvHeader, so a layout saved in the dialog is the one
                // reloaded when it returns OK.
                frm.OuterDgvName = this.Name + "_" + this.dgvEXIntegRecord.Name;

                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    this.BindDgvHeader();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "列设置错误！", ex, true);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// 格式化列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvEXIntegRecord_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // DataPropertyName identifies the bound field regardless of column order or header
                // text.
                string cName = this.dgvEXIntegRecord.Columns[e.ColumnIndex].DataPropertyName;

                if (cName == "PrizeMode")//兑换方式
                {
                    // Codes 1, 2 and 3 map to display labels; any other value is shown as an empty
                    // cell.
                    if (e.Value.ToString() == "1")//1兑换礼品
                    {
                        e.Value = "商品兑换";
                    }
                    else if (e.Value.ToString() == "2")//2奖励
                    {
                        e.Value = "其他奖励";
                    }
                    else if (e.Value.ToString() == "3")//3购物积分
                    {
                        e.Value = "购物积分";
                    }
                    else
                    {
                        e.Value = string.Empty;
                    }
                }
                if (cName == "PrizeTotalAmt" || cName == "SinglePrdvalue")//金额（2位）
                {
                    e.Value = Evsatra.Common.SysCommon.CommonHandle.ValidPrc(e.Value);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "格式化列表错误！", ex, true);
            }
        }

        #endregion
        #region ----分页----
        /// <summary>
        /// 绑定时自动加载数据
        /// </summary>
        private void dgvEXIntegRecord_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Page index and size come from the pager (15 rows per page by default), and the
                // two Sort entries are joined with a space, for example "ID ASC".
                EntityIntegList = this.serviceMember.GetListIntegralList(this.query, this.pageMain.PageIndex, this.pageMain.PageSize,
                    this.dgvEXIntegRecord.Sort[0] + " " + this.dgvEXIntegRecord.Sort[1]);
                this.dgvEXIntegRecord.DataSource = EntityIntegList;
                // Called after binding so the previous/next buttons reflect the stored RecordCount
                // and current PageIndex.
                this.pageMain.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "数据加载失败！", ex, true);
            }
        }

        #endregion

        #endregion
    }
}
