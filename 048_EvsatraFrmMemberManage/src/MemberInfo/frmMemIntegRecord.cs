/*
 * Shows one member's integral prize records in a paged, sortable grid, filtered by a date range, a
 * prize mode or an advanced query text. Every search path rebuilds the shared query string, puts
 * the matching row count into the pager, and reloads the grid through
 * dgvEXIntegRecord_BindingDataSourceChanged. That method fetches only the current page, sorted by
 * the grid's Sort pair. SolidQuery is built once on load from MemID and appended to the date/mode
 * and advanced queries, so MemID must be set before the form loads for results to stay tied to one
 * member.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Common.UserDataCrl;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
namespace Evsatra.Frm.MemberManage.MemberInfo
{
    public partial class frmMemIntegRecord : Form
    {
        /// <summary>
        /// Module name passed to every ErrorHandler.LogError call in this form.
        /// </summary>
        private const string LogModule = "Evsatra.Frm.MemberManage.MemberInfo";

        /// <summary>
        /// Current WHERE text; it is written by GetSimpleSql or the advanced query handler and read
        /// by the count and page loads.
        /// </summary>
        string query = string.Empty;//存储sql拼接字符串条件
        /// <summary>
        /// Member restriction; it stays empty when MemID is null, so no member filter is added
        /// anywhere.
        /// </summary>
        string SolidQuery = string.Empty;//存储固定查询条件

        public int? MemID { get; set; }

        JXC_B_MemberService serviceMember = new JXC_B_MemberService();
        List<JXC_B_IntegralList> EntityIntegList = new List<JXC_B_IntegralList>();

        public frmMemIntegRecord()
        {
            InitializeComponent();
            // Columns are registered here, before Load fills the grid.
            BindDgvHeader();
        }

        private void frmMemIntegRecord_Load(object sender, EventArgs e)
        {
            try
            {
                // With a null MemID, string.Format renders empty parentheses in the caption.
                this.Text = string.Format("会员({0})积分兑奖记录", MemID);
                
                BindIntegralType();
                DateTime dtNow = CommonService.GetInstance().GetNow();
                this.timeS.dtpEndDate.Value = dtNow;//结束日期为系统当前时间
                // The default range runs from one month before the server time up to the server
                // time.
                this.timeS.dtpStartDate.Value = dtNow.AddMonths(-1);//默认开始日期为系统当前时间前一个月

                if (MemID != null)//拼接默认查询条件
                {
                  SolidQuery = string.Format(" {0} = {1}", "MemberID", MemID);
                }

                StyleSet.SetDataGridView(this.dgvEXIntegRecord);
                // Sort holds a field and a direction; the page loader joins them with a space,
                // giving "ID ASC".
                dgvEXIntegRecord.Sort = new string[] { "ID", "ASC" };

                // This must run after the combo is bound and the dates are set, because
                // GetSimpleSql reads both.
                GetSimpleSql();

                pageMain.RecordCount = this.serviceMember.GetCountIntegralList(query);
                // The handler is called directly to load the first page after the count is set.
                this.dgvEXIntegRecord_BindingDataSourceChanged(null, null);

                // Collapses the advanced query control to zero width.
                this.ucQuery.Width = 0;
                this.ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                this.ucQuery.TableName = "jxc_b_integrallist";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(LogModule, "表单初始化失败！", ex, true);
            }
        }

        private void BindIntegralType()
        {
            ComboBoxItemService serviceComboBox = new ComboBoxItemService();
            this.cmbBPrizeMode.DataSource = serviceComboBox.GetChangeMode((int)ChangeMode.BeIntegralCredit);
            this.cmbBPrizeMode.DisplayMember = "Text";
            this.cmbBPrizeMode.ValueMember = "Value";
        }

        /// <summary>
        /// 获取固定sql条件
        /// </summary>
        private void GetSimpleSql()
        {
            this.query = string.Empty;
            // One day is added to the end date so that records from any time on the last chosen
            // day fall inside the range.
            this.query += string.Format(" {0} BETWEEN '{1}' AND '{2}'", "PrizeTime", this.timeS.StartDate.Date, this.timeS.EndDate.Date.AddDays(1));
            // Index 0 adds no mode filter.
            if (this.cmbBPrizeMode.SelectedIndex > 0)
            {
                // The list position is used as the PrizeMode value, so index 2 filters PrizeMode =
                // 2; the item order must match the mode codes.
                this.query += string.Format(" AND {0} = {1}", "PrizeMode", this.cmbBPrizeMode.SelectedIndex);
            }
            if (!string.IsNullOrEmpty(SolidQuery))
            {
                this.query += string.Format(" AND {0}", SolidQuery);
            }
        }

        private void BindDgvHeader()
        {
            try
            {
                //方法  采用列标题注册方式，核心代码使用dll方式
                frmSetDgvCol.RefreshCoulums(this.dgvEXIntegRecord, this.Name + "_" + this.dgvEXIntegRecord.Name, StyleSet.dgvWidth_Emb);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(LogModule, "列标题加载失败！", ex, true);
            }
        }

        private void btnBCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnBSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.GetSimpleSql();

                // Recount first so the pager knows the new total, then return to page one so it
                // does not stay on a page beyond the new result.
                this.pageMain.RecordCount = this.serviceMember.GetCountIntegralList(query);
                this.pageMain.PageIndex = 1;

                this.dgvEXIntegRecord_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(LogModule, "查询失败！", ex, true);
            }
        }

        private void btnBBSearch_Click(object sender, EventArgs e)
        {
            this.ucQuery.CloseQueryTemplate();
        }
        
        //开启高级查询模板后点击确认按钮所触发的事件
        //形参说明：str  ，代表查询文本框的内容
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // Advanced text replaces the date and mode filter entirely.
                this.query = str;
                if (!string.IsNullOrEmpty(SolidQuery))
                {
                    if (!string.IsNullOrEmpty(query))
                    {
                        // The user text is wrapped in parentheses so an OR inside it cannot escape
                        // the member restriction.
                        query = string.Format(" ({0}) AND {1}", this.query, SolidQuery);
                    }
                    else
                    {
                        // Empty advanced text leaves only the member restriction.
                        query = string.Format("{0}", SolidQuery);
                    }
                }

                this.pageMain.RecordCount = this.serviceMember.GetCountIntegralList(query);

                this.pageMain.PageIndex = 1;
                this.dgvEXIntegRecord_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(LogModule, "高级查询失败!", ex, true);
            }
        }

        #region 翻页
        private void pagemain_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.dgvEXIntegRecord_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(LogModule, "翻页数据加载失败！", ex, true);
            }
        }
        #endregion

        //设置Dgv
        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frmSet = new frmSetDgvCol(this.dgvEXIntegRecord)
                {
                    OuterDgvName = this.Name + "_" + this.dgvEXIntegRecord.Name
                }
                ;
                // The header is re-registered only when the column dialog closes with OK.
                DialogResult dgr = frmSet.ShowDialog();
                if (dgr == DialogResult.OK)
                {
                    this.BindDgvHeader();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(LogModule, "列设置错误！", ex, true);
            }
        }

        private void dgvEXIntegRecord_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                string strColName = this.dgvEXIntegRecord.Columns[e.ColumnIndex].DataPropertyName;
                if (strColName == "PrizeMode")
                {
                    // Codes 1 to 3 become display labels, and any other code shows blank.
                    if (e.Value.ToString() == "1")
                    {
                        e.Value = "商品兑换";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.Value = "其他奖励";
                    }
                    else if (e.Value.ToString() == "3")
                    {
                        e.Value = "购物积分";
                    }
                    else
                    {
                        e.Value = string.Empty;
                    }
                }
                else if (strColName == "PrizeTotalAmt" || strColName == "SinglePrdvalue")
                {
                    // Amount columns are passed through CommonHandle.ValidPrc before they are
                    // displayed.
                    e.Value = CommonHandle.ValidPrc(e.Value);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(LogModule, "格式化列表错误！", ex, true);
            }
        }

        private void dgvEXIntegRecord_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Fetches just one page, using the pager's index and size and the grid's sort
                // pair, under the current query.
                this.EntityIntegList = this.serviceMember.GetListIntegralList(query, this.pageMain.PageIndex, this.pageMain.PageSize, this.dgvEXIntegRecord.Sort[0] + " " + this.dgvEXIntegRecord.Sort[1]);
                this.dgvEXIntegRecord.DataSource = EntityIntegList;
                // Button states are refreshed after the reload so they match the current
                // RecordCount and PageIndex.
                this.pageMain.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(LogModule, "数据加载失败！", ex, true);
            }
        }
    }
}
