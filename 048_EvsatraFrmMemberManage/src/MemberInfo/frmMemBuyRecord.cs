/*
 * Shows a paged list of sale records, limited to one member when MemID is set and filtered by a
 * date range or by an advanced query condition. Load sets the member restriction and a default
 * one-month range, builds the condition into the shared query field, then asks the service for the
 * total count before fetching the first page. Simple search, advanced search and page changes all
 * store or reuse that query and call the data-source handler, which fetches one page in the grid's
 * current sort order. Cell formatting turns stored codes and flags into display text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.MemberManage.MemberInfo
{
    public partial class frmMemBuyRecord : Form
    {
        /// <summary>
        /// Current filter condition used by both the record count and the page fetch; whichever
        /// search ran last decides its content, and paging reuses it unchanged.
        /// </summary>
        string query = string.Empty;//简单查询条件
        /// <summary>
        /// Member restriction such as " MemberID = 7", built once in Load and appended to every
        /// simple and advanced condition; stays empty when MemID is null.
        /// </summary>
        string SolidQuery = string.Empty;//默认查询条件
        JXC_B_MemberService serviceMember = new JXC_B_MemberService();

        /// <summary>
        /// Must be set before the form loads, because Load reads it once to build SolidQuery and
        /// the title; when null, all members' records are listed.
        /// </summary>
        public int? MemID { get; set; }

        public frmMemBuyRecord()
        {
            InitializeComponent();
            // Applies the saved column layout, stored under the key form name + "_" + grid name,
            // the same key the column-setting dialog saves to.
            this.BindDgvHeader();
        }

        //初始化加载数据
        private void frmMemBuyRecord_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = string.Format("会员({0})消费记录", this.MemID);
                if (this.MemID != null)
                {
                    // Set before GetSimpleSql runs below, since that method appends SolidQuery to
                    // the date condition.
                    this.SolidQuery = string.Format(" {0} = {1}", "MemberID", this.MemID);
                }
                StyleSet.SetDataGridView(this.dgvExBuyRecord);
                // Default sort, later joined into an order clause such as "ID ASC" by the
                // data-source handler.
                this.dgvExBuyRecord.Sort = new string[] { "ID", "ASC" };
                DateTime dtNow = Evsatra.Base.DBUtility.CommonService.GetInstance().GetNow();
                // The current time comes from CommonService rather than the local clock; the
                // default range runs from one month before it to it.
                this.timeS.dtpEndDate.Value = dtNow;
                this.timeS.dtpStartDate.Value = dtNow.AddMonths(-1);
                // The count must use the finished condition, so the query is built before
                // RecordCount is set.
                GetSimpleSql();
                //设置翻页总数
                this.pageMain.RecordCount = serviceMember.GetCountSaleList(query);
                // Called directly with null arguments to load the page; the handler ignores both.
                this.dgvExBuyRecord_BindingDataSourceChanged(null, null);
                this.ucQuery.Width = 0;
                // The advanced-query panel's search button routes its condition string to
                // ucQuery_BtnClickEvent.
                this.ucQuery.BtnClickEvent += ucQuery_BtnClickEvent;
                this.ucQuery.TableName = "jxc_trd_salelist";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "表单初始化失败！", ex, true);
            }
        }

        private void GetSimpleSql()
        {
            // The time condition uses the start date at midnight and the day after the end date at
            // midnight, so records from any time on the end date are included; with start and end
            // both on the same day, the range covers that one full day.
            query = string.Empty;
            //时间范围
            this.query = string.Format(" {0} BETWEEN '{1}' AND '{2}'",
                "TrdTime",
                this.timeS.StartDate.Date , this.timeS.EndDate.Date.AddDays(1));

            // With no member restriction, the date range alone is the condition.
            if (!string.IsNullOrEmpty(this.SolidQuery))
            {
                query += string.Format(" AND {0}", this.SolidQuery);
            }
        }

        //绑定设置的列
        private void BindDgvHeader()
        {
            try
            {
                // Any failure is logged rather than thrown, so the form still opens with its
                // default columns.
                frmSetDgvCol.RefreshCoulums(this.dgvExBuyRecord, this.Name + "_" + this.dgvExBuyRecord.Name, StyleSet.dgvWidth_Emb);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "列标题加载失败！", ex, true);
            }
        }

        #region 点击事件

        //点击 关闭
        private void btnBCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //点击 查询
        private void btnBSearch_Click(object sender, EventArgs e)
        {
            try
            {
                GetSimpleSql();
                //设置翻页总数
                this.pageMain.RecordCount = serviceMember.GetCountSaleList(query);
                // The pager resets to page 1 after RecordCount is updated, so a new filter never
                // opens on a page past its end.
                this.pageMain.PageIndex = 1;
                this.dgvExBuyRecord_BindingDataSourceChanged(null, null);
            }
            catch(Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "查询失败！", ex, true);
            }
        }

        //点击 高级查询
        private void btnBBSearch_Click(object sender, EventArgs e)
        {
            this.ucQuery.CloseQueryTemplate();
        }

        //点击查询面板中的 查询 按钮进行高级查询
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The advanced condition replaces the date range entirely; only the member
                // restriction is kept.
                this.query = str;
                if (!string.IsNullOrEmpty(this.SolidQuery))
                {
                    if (!string.IsNullOrEmpty(this.query))
                    {
                        // The advanced condition is wrapped in parentheses so an OR inside it
                        // cannot widen the result past the member restriction.
                        this.query = string.Format(" ({0}) AND {1}", this.query, this.SolidQuery);
                    }
                    else
                    {
                        // An empty advanced condition leaves only the member filter; if SolidQuery
                        // is also empty, the query stays empty.
                        this.query = string.Format("{0}",this.SolidQuery);
                    }
                }
                //设置翻页总数
                this.pageMain.RecordCount = serviceMember.GetCountSaleList(query);
                this.pageMain.PageIndex = 1;
                this.dgvExBuyRecord_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "高级查询失败!", ex, true);
            }
        }

        //翻页
        private void pageMain_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reuses the last query, so the page shows the same filter the count was built
                // from.
                this.dgvExBuyRecord_BindingDataSourceChanged(null, null);
            }
            catch(Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "翻页数据加载失败！", ex, true);
            }
        }

        //列设置
        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol setFrm = new frmSetDgvCol(this.dgvExBuyRecord);
                // The dialog is given the same layout key that BindDgvHeader reads, so its saved
                // changes are the ones reloaded.
                setFrm.OuterDgvName = this.Name + "_" + this.dgvExBuyRecord.Name;
                DialogResult dr = setFrm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // The layout is reapplied only when the dialog returns OK.
                    this.BindDgvHeader();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "列设置错误！", ex, true);
            }
        }

        //数据源改变时调用
        private void dgvExBuyRecord_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                List<JXC_Trd_SaleList> list = new List<JXC_Trd_SaleList>();
                // Fetches just one page, using PageIndex and PageSize from the pager and the
                // grid's Sort pair as the order clause.
                list = serviceMember.GetListSaleList(query, pageMain.PageIndex, pageMain.PageSize, this.dgvExBuyRecord.Sort[0] + " " + this.dgvExBuyRecord.Sort[1]);
                this.dgvExBuyRecord.DataSource = list;
                // Refreshes the pager buttons after the new page is bound.
                this.pageMain.SetBtnState();
            }
            catch(Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "数据加载失败！", ex, true);
            }
        }

        //对datagirdview数据处理
        private void dgvExBuyRecord_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string dgvName = this.dgvExBuyRecord.Columns[e.ColumnIndex].Name;
            // Null cells are left as they are; every mapping below runs only for non-null values.
            if (e.Value != null)
            {
                // Flag columns show "是" (yes) for true and "否" (no) otherwise.
                if (dgvName == "IsImport")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if(dgvName == "GoodType")
                {
                    if(e.Value != null )
                    {
                        // Converts the stored integer and shows the type name returned by
                        // Global.GetGoodTypeName.
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                    else
                    {
                        e.Value = string.Empty;
                    }
                }
                else if (dgvName == "IsFavourable")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                else if(dgvName == "YBDrgType")
                {
                    if (e.Value !=null)
                    {
                        // Runs one service lookup each time a cell is formatted; an unknown kind
                        // shows as empty.
                        JXC_B_MediKInd medIndModel = serviceMember.GetModelMediKInd(Convert.ToInt32(e.Value));
                        e.Value = (medIndModel == null ? string.Empty : medIndModel.Name);
                    }
                    else
                    {
                        e.Value = string.Empty;
                    }
                }

                // This check is separate from the else-if chain above, but column names are
                // distinct, so at most one branch applies per cell.
                if (dgvName == "IsCanRetail")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }

                // 处理价格显示
                if (dgvName == "Payment" || dgvName == "CommAmt" ||
                    dgvName == ColTrdSaleList.Amt || dgvName == "Price")
                {
                    // Payment, commission, amount and price cells are passed through
                    // CommonHandle.ValidPrc for display.
                    e.Value = CommonHandle.ValidPrc(e.Value);
                }

                //销售类型
                if(dgvName == "DealType")
                {
                    // Sale channel codes "1", "2" and "3" map to register sale, prescription sale
                    // and points exchange; any other code shows blank.
                    if (e.Value.ToString() == "1")
                    {
                        e.Value = "收银销售";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.Value = "处方销售";
                    }
                    else if (e.Value.ToString() == "3")
                    {
                        e.Value = "积分兑换";
                    }
                    else
                    {
                        e.Value = "";
                    }

                }
                //定价类型
                if (dgvName == "SaleType")
                {
                    // Pricing codes are compared as exact strings, so "1D" maps to fixed-price
                    // sale while "1d" or any unlisted code shows blank.
                    if (e.Value.ToString().Equals("1D"))
                    {
                        e.Value = "定价销售";
                    }
                    else if (e.Value.ToString().Equals("1Y"))
                    {
                        e.Value = "优惠销售";
                    }
                    else if (e.Value.ToString().Equals("1T"))
                    {
                        e.Value = "特价销售";
                    }
                    else if (e.Value.ToString().Equals("1H"))
                    {
                        e.Value = "会员价";
                    }
                    else if (e.Value.ToString().Equals("1Z"))
                    {
                        e.Value = "打折销售";
                    }
                    else if (e.Value.ToString().Equals("1L"))
                    {
                        e.Value = "老人价销售";
                    }
                    else if (e.Value.ToString().Equals("5"))
                    {
                        e.Value = "赠品";
                    }
                    else if (e.Value.ToString().Equals("6"))
                    {
                        e.Value = "积分兑换";
                    }
                    else
                    {
                        e.Value = "";
                    }
                }
                //上传状态
                if (dgvName == "RptStatus")
                {
                    // Upload status codes "0" to "6" map to not uploaded, then pending, uploading
                    // and uploaded states for new and for modified records; other codes show
                    // blank.
                    if (e.Value.ToString() == "0")
                    {
                        e.Value = "未传";
                    }
                    else if (e.Value.ToString() == "1")
                    {
                        e.Value = "新建待上传";
                    }
                    else if (e.Value.ToString() == "2")
                    {
                        e.Value = "新建上传中";
                    }
                    else if (e.Value.ToString() == "3")
                    {
                        e.Value = "新建已上传";
                    }
                    else if (e.Value.ToString() == "4")
                    {
                        e.Value = "修改待上传";
                    }
                    else if (e.Value.ToString() == "5")
                    {
                        e.Value = "修改上传中";
                    }
                    else if (e.Value.ToString() == "6")
                    {
                        e.Value = "修改已上传";
                    }
                    else
                    {
                        e.Value = "";
                    }

                }
                //药品类型
                if (dgvName == "DrgType")
                {
                    if (e.Value != null)
                    {
                        // The drug type name comes from CommonHandle.GetGoodsType; an unknown id
                        // shows blank.
                        JXC_B_GoodsType goodsTypeModel= CommonHandle.GetGoodsType(Convert.ToInt32(e.Value));
                        if (goodsTypeModel != null)
                        {
                            e.Value = goodsTypeModel.Name;
                        }
                        else
                        {
                            e.Value = "";
                        }
                    }
                }
            }
        }
        #endregion

    }
}
