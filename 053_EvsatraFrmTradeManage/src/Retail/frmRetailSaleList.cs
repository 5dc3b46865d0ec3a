/*
 * Shows retail sale records in a paged, read-only grid, with a total quantity and the latest sale
 * time under it. Load styles the grid, fills the two code tables and sets the date range to the
 * last three months up to tomorrow. It then builds a SQL WHERE fragment into query, with an
 * optional prefix limiting it to Model's good code and batch, fetches the record count, moves to
 * page 1, starts a binding pass and fills the summary labels. Binding calls BindData
 * asynchronously, and FillData moves the grid update back onto the UI thread. Search, paging and
 * setInfo all reuse the shared query and sysWhere fields, and CellFormatting turns stored codes
 * into display text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.TradeManage.Retail
{
    public partial class frmRetailSaleList : frmManageEx 
    {
        /// <summary>
        /// When set with an ID above 0 before Load, the list is limited to this record's good code
        /// and batch. Its ID, or 0 when it is null, is passed to every service call.
        /// </summary>
        public JXC_Good_RetailHistory Model { get; set; }       
        /// <summary>
        /// Wraps BindData so it can be started with BeginInvoke off the UI thread.
        /// </summary>
        public delegate void GetData();
        /// <summary>
        /// Wraps FillData so a worker thread can queue it onto the form's thread.
        /// </summary>
        public delegate void FillGrid();
        RetailService bll = new RetailService();
        /// <summary>
        /// True from construction until Load runs, and page_list_PageIndexChanged does no binding
        /// while it is true.
        /// </summary>
        private bool firstEnter;
        /// <summary>
        /// The WHERE fragment last built by Load or a search. BindData and setInfo reuse it, so
        /// paging keeps the dates of the last search even if the date pickers have changed since.
        /// </summary>
        private string query;
        /// <summary>
        /// Set only in Load when Model has an ID above 0, so a search on an unscoped form filters
        /// by date alone. It ends in "and" so the date clause can follow it.
        /// </summary>
        private string sysWhere;
        /// <summary>
        /// Filled by GetDic and read when RcpDrgType cells are formatted.
        /// </summary>
        Hashtable htRcpDrgType = new System.Collections.Hashtable();
        /// <summary>
        /// Filled by GetDic and read when YBDrgType cells are formatted.
        /// </summary>
        Hashtable htYBDrgType = new System.Collections.Hashtable();
        /// <summary>
        /// Replaced by each BindData call on the worker thread, then read by FillData on the UI
        /// thread.
        /// </summary>
        System.Data.DataSet list = new System.Data.DataSet();

        public frmRetailSaleList()
        {
            firstEnter = true;
            InitializeComponent();
        }

        private void frmRetailSaleList_Load(object sender, EventArgs e)
        {
            try
            {                
                //设置界面颜色
                StyleSet.SetDataGridView(dgvSaleList);
                // Cleared before PageIndex is set below, so page changes from here on trigger
                // binding.
                firstEnter = false;
                GetDic();
                // Restores the column layout saved under "Query_dgvSaleList", the same key
                // btnSetColumn_Click uses.
                frmSetDgvCol.RefreshCoulums(dgvSaleList, "Query_" + dgvSaleList.Name, StyleSet.dgvWidth_Emb);//设置是否显示
                //初始化日期为近3个月
                DateTime tmpDatetime = CommonService.GetInstance().GetNow();
                // The end is one day past the server time, so sales made later today still fall
                // inside the range.
                timeSpan1.dtpEndDate.Value = tmpDatetime.AddDays(1);
                timeSpan1.dtpStartDate.Value = tmpDatetime.AddMonths(-3);

                string strWhere = "";
                if (Model != null && Model.ID > 0)
                {
                    // Single quotes are doubled so a code such as A'B becomes A''B inside the SQL
                    // literal, and a null code or batch becomes an empty string.
                    sysWhere = string.Format(" JXC_Trd_SaleList.IsRetail = 1 and  JXC_Trd_SaleList.GoodCode = '{0}' and JXC_Trd_SaleList.BatchNo = '{1}' and", (Model.GoodCode ?? "").Replace("'", "''"), (Model.BatchNo ?? "").Replace("'", "''"));
                    strWhere += sysWhere;

                    // The good's name is looked up only to build the title text.
                    JXC_Good_BaseInfo gmodel = bll.GetModel(Model.GoodCode);
                    lbTitle.Text = "商品名称：" + gmodel.GoodName + "  批号：" + Model.BatchNo + "的拆零销售记录";
                }

                // BETWEEN includes both ends, so sales at exactly the start or end time are
                // listed.
                strWhere += string.Format(" JXC_Trd_SaleList.TrdTime between '{0}' and '{1}' ",
                                           DataTypeConvert.datetime_to_string(timeSpan1.StartDate),
                                           DataTypeConvert.datetime_to_string(timeSpan1.EndDate));

                query = strWhere;

                // The count uses the same filter as the page query, so the pager's page count
                // matches the rows BindData can return.
                page_list.RecordCount = bll.GetSaleCount(query, (Model == null ? 0 : Model.ID));
                //设置当前为第一页
                page_list.PageIndex = 1;
                //默认排序方法           
                dgvSaleList.Sort = new string[] { "TrdTime", "desc" };

                // Called directly, with no sender, to start the first data load.
                dgvSaleList_BindingDataSourceChanged(null, null);
                // Runs on the UI thread and does not wait for the asynchronous grid load.
                setInfo();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "窗体初始化失败", ex, true);
            }
        }
        public void GetDic()
        {
            ComboBoxItemService bllComboBoxItem = new ComboBoxItemService();
            //处方类型
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> rcpDrgTypelist = bllComboBoxItem.GetKeyList(-1, "RcpType");
            CommonHandle.FillHashTable(rcpDrgTypelist, htRcpDrgType);
            //医保类型
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> ybDrgTypelist = bllComboBoxItem.GetKeyList(-1, "YBBXType");
            CommonHandle.FillHashTable(ybDrgTypelist, htYBDrgType);

        }

        //汇总信息
        private void setInfo()
        {
            // Only the first row of the first table is read. A DBNull total shows 0, and any other
            // total goes through Convert.ToInt32, so a fractional value is rounded to a whole
            // number.
            DataSet ds = bll.GetInfo(query, (Model == null ? 0 : Model.ID));
            lblSaleAmt.Text = (ds.Tables[0].Rows[0]["TotalSaleAmt"] is DBNull ? 0 : Convert.ToInt32(ds.Tables[0].Rows[0]["TotalSaleAmt"])).ToString();
            lblLatestSaleTime.Text = ds.Tables[0].Rows[0]["LatestSaleTime"] is DBNull ? string.Empty : ds.Tables[0].Rows[0]["LatestSaleTime"].ToString();
        }

        //查询按钮
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string strWhere = "";
                // Keeps the good and batch limit from Load, so a search never widens a scoped list
                // to other goods.
                if (!string.IsNullOrEmpty(sysWhere))
                {
                    strWhere += sysWhere;
                }
                strWhere += string.Format(" JXC_Trd_SaleList.TrdTime between '{0}' and '{1}' ",
                                            DataTypeConvert.datetime_to_string(timeSpan1.StartDate),
                                            DataTypeConvert.datetime_to_string(timeSpan1.EndDate));
                query = strWhere;

                // The count is fetched again and the pager goes back to page 1, because the new
                // range may hold fewer pages than the current index.
                page_list.RecordCount = bll.GetSaleCount(query, (Model == null ? 0 : Model.ID));
                //设置当前为第一页
                page_list.PageIndex = 1;
                dgvSaleList_BindingDataSourceChanged(null, null);
                setInfo();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "查询失败!", ex, true);
            }
        }

        //关闭按钮
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            frmSetDgvCol frmSet = new frmSetDgvCol(dgvSaleList);
            frmSet.OuterDgvName = "Query_" + dgvSaleList.Name;
            // On OK the column settings are applied again under the same key Load used.
            DialogResult d = frmSet.ShowDialog();
            if (d == DialogResult.OK)
            {
                frmSetDgvCol.RefreshCoulums(dgvSaleList, frmSet.OuterDgvName, StyleSet.dgvWidth_Emb);//设置是否显示
            }
        }

        private void dgvSaleList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                GetData getData = new GetData(BindData);
                // Delegate BeginInvoke runs BindData on a thread-pool thread, so the form stays
                // responsive during the query. The catch below covers only starting that call.
                getData.BeginInvoke(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "销售信息绑定失败！", ex, true);
            }
        }

        public void BindData()
        {
            // Fetches one page using the current pager index and size and the grid's sort pair.
            // For example, page 2 with size 15 and sort {"TrdTime","desc"} asks for rows 16–30
            // newest first.
            list = bll.GetSaleList(query, page_list.PageIndex, page_list.PageSize, dgvSaleList.Sort[0] + " " + dgvSaleList.Sort[1], (Model == null ? 0 : Model.ID));
            FillData();
            page_list.SetBtnState();
        }

        public void FillData()
        {
            // When reached from the worker thread, FillData re-queues itself on the form's thread.
            // The second pass takes the else branch and binds the grid.
            if (dgvSaleList.InvokeRequired)
            {
                FillGrid fg = new FillGrid(FillData);
                this.BeginInvoke(fg);
            }
            else
            {
                this.dgvSaleList.DataSource = list.Tables[0];
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // Page changes that happen before Load are ignored. After Load, each page change
            // reloads the grid with the saved query.
            if ((firstEnter == false))
            {
                dgvSaleList_BindingDataSourceChanged(null, null);
            }
        }

        #region 格式化一些需要特别说明的列
        /// <summary>
        /// Runs for each displayed cell, and the column name picks the mapping. Each block tests a
        /// different name, so at most one block rewrites a given cell.
        /// </summary>
        private void dgvSaleList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string field = dgvSaleList.Columns[e.ColumnIndex].Name;
            #region RptStatus
            {

                if (field == "RptStatus")
                {
                    if (e.Value == DBNull.Value)
                    {
                        // The value is set to null so the integer tests below can read it, because
                        // Convert.ToInt32(null) returns 0. A missing status therefore shows the
                        // text for code 0.
                        e.Value = null;
                    }
                    if (Convert.ToInt32(e.Value) == 0)
                    {
                        e.Value = "未传";
                    }
                    else if (Convert.ToInt32(e.Value) == 1)
                    {
                        e.Value = "新建待上传";
                    }
                    else if (Convert.ToInt32(e.Value) == 2)
                    {
                        e.Value = "新建上传中";
                    }
                    else if (Convert.ToInt32(e.Value) == 3)
                    {
                        e.Value = "新建已上传";
                    }
                    else if (Convert.ToInt32(e.Value) == 4)
                    {
                        e.Value = "修改待上传";
                    }
                    else if (Convert.ToInt32(e.Value) == 5)
                    {
                        e.Value = "修改上传中";
                    }
                    else
                    {
                        // Any status outside 0–5 falls through to this last text.
                        e.Value = "修改已上传";
                    }
                }
            }
            #endregion
            #region DealType
            {
                if (field == "DealType")
                {
                    // Codes 1–6 are mapped. Other values, and null, keep their raw value.
                    if (e.Value != null && Convert.ToInt32(e.Value) == 1)
                    {
                        e.Value = "收银销售";
                    }
                    else if (e.Value != null && Convert.ToInt32(e.Value) == 2)
                    {
                        e.Value = "处方销售";
                    }
                    else if (e.Value != null && Convert.ToInt32(e.Value) == 3)
                    {
                        e.Value = "积分兑换";
                    }
                    else if (e.Value != null && Convert.ToInt32(e.Value) == 4)
                    {
                        e.Value = "开方售药";
                    }
                    else if (e.Value != null && Convert.ToInt32(e.Value) == 5)
                    {
                        e.Value = "门诊发药";
                    }
                    else if (e.Value != null && Convert.ToInt32(e.Value) == 6)
                    {
                        e.Value = "调拨出库";
                    }
                }
            }
            #endregion
            #region Rcp类型、医保类型
            {
                if (field == "RcpDrgType")
                {
                    // The code tables loaded by GetDic are passed to CommonHandle to set the
                    // displayed text.
                    CommonHandle.SetCellValue(e, htRcpDrgType);
                }
                if (field == "YBDrgType")
                {
                    CommonHandle.SetCellValue(e, htYBDrgType);
                }
            }
            #endregion
            #region 销售类型
            {
                if (field == "SaleType")
                {
                    // Sale types are compared as strings, so "1D" and "5" match exactly. An
                    // unlisted code shows an empty cell.
                    if ("1D".Equals(e.Value.ToString()))
                    {
                        e.Value = "定价销售";
                    }
                    else if ("1Y".Equals(e.Value.ToString()))
                    {
                        e.Value = "优惠销售";
                    }
                    else if ("1T".Equals(e.Value.ToString()))
                    {
                        e.Value = "特价销售";
                    }
                    else if ("1H".Equals(e.Value.ToString()))
                    {
                        e.Value = "会员价";
                    }
                    else if ("1Z".Equals(e.Value.ToString()))
                    {
                        e.Value = "打折销售";
                    }
                    else if ("1L".Equals(e.Value.ToString()))
                    {
                        e.Value = "老人价销售";
                    }
                    else if ("5".Equals(e.Value.ToString()))
                    {
                        e.Value = "赠品";
                    }
                    else if ("6".Equals(e.Value.ToString()))
                    {
                        e.Value = "积分兑换";
                    }
                    else
                    {
                        e.Value = "";
                    }
                }
            }
           
            #endregion
            #region 两性标识
            {
                if (field == "IsImport")
                {
                    // Null and false both show "否".
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
            }
            #endregion
            #region 商品类型
            {
                if (field == "GoodType")
                {
                    if (e.Value != null)
                    {
                        // The numeric code is converted to Int32 and the display name comes from
                        // Global.GetGoodTypeName.
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                    else
                    {
                        e.Value = string.Empty;
                    } 
                }
            }
            #endregion
            #region 拆零标识
            {
                if (field == "IsRetail")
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
            }
            #endregion
            #region 药品类型
            {
                if (field == "DrgType")
                {
                    if (e.Value != null)
                    {
                        // The code is trimmed so a padded value such as "1 " still matches. Any
                        // code other than 0, 1 or 2 shows an empty cell.
                        string str = e.Value.ToString().Trim();
                        if (str.Equals("0"))
                        {
                            e.Value = "otc";
                        }
                        else if (str.Equals("1"))
                        {
                            e.Value = "rx";
                        }
                        else if (str.Equals("2"))
                        {
                            e.Value = "中药饮片";
                        }
                        else
                        {
                            e.Value = string.Empty;
                        }
                    }
                }
            }
            #endregion
            #region 是否离线销售
            {
                if (field == "MonCode")
                {
                    // The null and DBNull checks come first, and || stops before Convert.ToInt32
                    // sees a DBNull. Any nonzero code shows "是".
                    if (e.Value == null || e.Value == DBNull.Value || Convert.ToInt32(e.Value) == 0)
                    {
                        e.Value = "否";
                    }
                    else
                    {
                        e.Value = "是";
                    }
                }
            }
            #endregion
            #region 活动类型
            if (field == "DiscountIntegralState")
            {
                // Null, DBNull and 0 show the default text, and codes 1 and 2 have their own
                // labels. Any other value is left unchanged.
                if (e.Value == null || e.Value == DBNull.Value || Convert.ToInt32(e.Value) == 0)
                {
                    e.Value = "默认";
                }
                else if (Convert.ToInt32(e.Value) == 1)
                {
                    e.Value = "积分不打折";
                }
                else if (Convert.ToInt32(e.Value) == 2)
                {
                    e.Value = "打折不积分";
                }
            }
            #endregion
        }
        #endregion

    }
}
