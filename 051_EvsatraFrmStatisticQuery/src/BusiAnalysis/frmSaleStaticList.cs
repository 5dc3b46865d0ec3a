/*
 * Shows a paged, read-only list of sale records for a date range. The caller sets StartDate,
 * EndDate and IsRetail before the form loads, and the list comes with a total payment figure and
 * Excel export. The load handler and the search button both rebuild two shared SQL condition
 * strings. strQuery holds the category and seller filters, and subQuery holds filters on the sale
 * table itself. Both handlers then read the money total and record count and bind the first page.
 * Paging, export and rebinding reuse those strings and the grid's two-element Sort array, so they
 * always reflect the last load or search; cell formatting turns stored codes into display text,
 * partly through lookup tables filled once at load.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataService;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.QueryUser;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    public partial class frmSaleStaticList : frmManageEx
    {
        /// <summary>
        /// The flag stays true until frmSaleStaticList_Load clears it, so
        /// page_list_PageIndexChanged does not query while the form and its pager are still being
        /// built.
        /// </summary>
        public frmSaleStaticList()
        {
            firstEnter = true;
            InitializeComponent();
        }

        /// <summary>
        /// Supplies the sale list page, the full list for export, the row count and the money
        /// total; every call receives the condition strings kept below.
        /// </summary>
        frmBusiAnalysisService service = new frmBusiAnalysisService();
        /// <summary>
        /// Supplies the item lists for the three category combo boxes, both at load and when a
        /// parent category changes.
        /// </summary>
        private Evsatra.Common.SysCommon.ComboBoxItemService BLLCmbItem = new Evsatra.Common.SysCommon.ComboBoxItemService();
        private DateTime _startDate;

        /// <summary>
        /// Lower bound of TrdTime in every query and part of the export file name; it must be set
        /// before the form is shown because Load reads it.
        /// </summary>
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }
        private DateTime _endDate;

        /// <summary>
        /// Upper bound of TrdTime; queries add one minute, so an EndDate of 23:59 becomes 00:00 of
        /// the next day and sales stamped within that last minute are still included.
        /// </summary>
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
        private int _isRetail;

        /// <summary>
        /// 2 adds no IsRetail filter, 1 keeps only IsRetail=1 rows, and any other value keeps only
        /// IsRetail=0 rows; Load and btnSearch_Click apply the same rule and also change the money
        /// label caption.
        /// </summary>
        public int IsRetail
        {
            get { return _isRetail; }
            set { _isRetail = value; }
        }
        /// <summary>
        /// Conditions on category columns and the seller name (alias b), built only by
        /// btnSearch_Click; it is empty until the first search, so the initial load filters by
        /// subQuery alone.
        /// </summary>
        private string strQuery = "";
        /// <summary>
        /// Conditions on JXC_Trd_SaleList itself; after Load or any search it always holds the date
        /// range and the DealType exclusion.
        /// </summary>
        private string subQuery = "";

        //是否是窗口初始化后第一次载入，避免重复执行查询
        bool firstEnter;

        /// <summary>
        /// Set on the first search and never reset, so the no-results message appears only for user
        /// searches and later page changes, not for the initial load.
        /// </summary>
        bool isQuery = false;
        /// <summary>
        /// Code-to-name lookups filled by GetDic and read by CellFormatting for the RcpDrgType and
        /// YBDrgType columns.
        /// </summary>
        Hashtable htRcpDrgType = new Hashtable();
        Hashtable htYBDrgType = new Hashtable();
        #region 加载、初始化

        /// <summary>
        /// 绑定ComboBoxEx
        /// </summary>
        /// <param name="AryCmb"></param>
        /// <param name="ListCmbItem"></param>
        private void BindCmbValue(ComboBoxEx AryCmb, List<ComboBoxItem> ListCmbItem)
        {
            // Each item shows its Text and yields its Value; the category change handlers read
            // Value as the parent code, while the search reads Text as the filter value.
            AryCmb.DataSource = ListCmbItem;
            AryCmb.DisplayMember = "Text";
            AryCmb.ValueMember = "Value";
        }
        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSaleStaticList_Load(object sender, EventArgs e)
        {
            try
            {
                //加载数据表格的样式
                StyleSet.SetDataGridView(this.dgvSaleList);
                // Cleared before the pager is touched below, so from here on any page change
                // rebinds the grid.
                firstEnter = false;
                //销售用户姓名
                this.userSelectControl1.lbl2.Text = "销售人员姓名";
                // All three boxes start with the same full list requested with an empty parent
                // code; the SelectedIndexChanged handlers narrow the lower levels once a parent is
                // chosen.
                this.BindCmbValue(this.cmbBBType, BLLCmbItem.GetTypeList((int)DataEnum.CommandState.GetBigType, ""));
                this.BindCmbValue(this.cmbBMiType, BLLCmbItem.GetTypeList((int)DataEnum.CommandState.GetBigType, ""));
                this.BindCmbValue(this.cmbBSubType, BLLCmbItem.GetTypeList((int)DataEnum.CommandState.GetBigType, ""));
                // The lookup tables must be filled before the first bind, or the first formatting
                // pass finds no names for the two code columns.
                GetDic();
                //初始化列
                frmSetDgvCol.RefreshCoulums(dgvSaleList, "Query_" + dgvSaleList.Name, StyleSet.dgvWidth_Emb);
                DateTime now = CommonService.GetInstance().GetNow();
                // Resets the filter, then adds the date range and always excludes the 处方开单 deal
                // type; searches apply the same exclusion.
                subQuery = "";
                subQuery += string.Format(" JXC_Trd_SaleList.TrdTime between '{0}' and '{1}' ", StartDate, EndDate.AddMinutes(1));
                subQuery += " and JXC_Trd_SaleList.DealType!=" + (int)DataEnum.DealType.处方开单;
                if (IsRetail == 2)
                {
                }
                else if (IsRetail == 1)
                {
                    subQuery += " and JXC_Trd_SaleList.IsRetail=1";
                    lbExplain.Text = "拆零销售金额:";
                }
                else
                {
                    subQuery += " and JXC_Trd_SaleList.IsRetail=0";
                    lbExplain.Text = "非拆零销售金额:";
                }
                // The total covers every matching row, not just the visible page; "f2" gives two
                // decimals, so 1234.5 shows as 1234.50.
                lbSaleMoney.Text = service.GetMoney(subQuery, "Payment", "jxc_trd_salelist").ToString("f2");
                // The pager derives its page count from this total; strQuery is still empty here,
                // so only the sale-table conditions count.
                this.page_list.RecordCount = service.GetSaleListCount("", subQuery);
                this.page_list.PageIndex = 1;
                // Replaces the designer default of ID so the newest sales come first; Sort[0] is
                // the column and Sort[1] the direction, later joined with a space into an ordering
                // text.
                this.dgvSaleList.Sort = new string[] { "TrdTime", "desc" };
                // Called directly because the form binds its first page here rather than through a
                // pager event.
                this.dgvSaleList_BindingDataSourceChanged(null, null);
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "窗体初始化失败", error, true);
            }
        }

        #endregion

        #region 界面显示
        /// <summary>
        /// Fetches and binds one page using the current conditions, page index and sort, and is the
        /// single path by which the grid's data changes.
        /// </summary>
        private void dgvSaleList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // Reads only page PageIndex of PageSize rows (15 as set on the pager), ordered by
                // text such as "TrdTime desc".
                ds = service.GetSaleList(strQuery, subQuery, page_list.PageIndex, page_list.PageSize, this.dgvSaleList.Sort[0] + " " + this.dgvSaleList.Sort[1]);
                this.dgvSaleList.DataSource = ds.Tables[0];
                // Refreshes the pager's buttons after the rows are bound.
                this.page_list.SetBtnState();
                if ((ds.Tables[0].Rows.Count <= 0) && (this.isQuery == true))
                {
                    CommonUtil.ShowInformation("无符合条件的信息！");
                }
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "销售信息绑定失败！", error, true);
            }
        }


        /// <summary>
        /// 修改dgv内容样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSaleList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Runs for each cell as it is drawn and replaces only the displayed e.Value; the bound
            // DataTable keeps the stored codes.
            string columnname = this.dgvSaleList.Columns[e.ColumnIndex].Name;
            if (columnname == "RptStatus")
            {
                // DBNull becomes null, and Convert.ToInt32(null) returns 0, so an empty status is
                // compared as 0 in the chain below.
                if (e.Value == DBNull.Value)
                {
                    e.Value = null;
                }
                // Any value that matches none of the first six states falls through to 修改已上传.
                if (Convert.ToInt32(e.Value) == (int)DataEnum.RptStatus.未传)
                {
                    e.Value = "未传";
                }
                else if (Convert.ToInt32(e.Value) == (int)DataEnum.RptStatus.新建待上传)
                {
                    e.Value = "新建待上传";
                }
                else if (Convert.ToInt32(e.Value) == (int)DataEnum.RptStatus.新建上传中)
                {
                    e.Value = "新建上传中";
                }
                else if (Convert.ToInt32(e.Value) == (int)DataEnum.RptStatus.新建已上传)
                {
                    e.Value = "新建已上传";
                }
                else if (Convert.ToInt32(e.Value) == (int)DataEnum.RptStatus.修改待上传)
                {
                    e.Value = "修改待上传";
                }
                else if (Convert.ToInt32(e.Value) == (int)DataEnum.RptStatus.修改上传中)
                {
                    e.Value = "修改上传中";
                }
                else
                {
                    e.Value = "修改已上传";
                }
            }
            #region 交易类型
            // Deal type values not listed here keep their stored numeric text.
            if (columnname == "DealType")
            {
                if (e.Value != null && Convert.ToInt32(e.Value) == (int)DataEnum.DealType.收银)
                {
                    e.Value = "收银销售";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == (int)DataEnum.DealType.处方开单)
                {
                    e.Value = "处方销售";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == (int)DataEnum.DealType.积分兑换出库)
                {
                    e.Value = "积分兑换";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == (int)DataEnum.DealType.开方售药)
                {
                    e.Value = "开方售药";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == (int)DataEnum.DealType.门诊发药)
                {
                    e.Value = "门诊发药";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == (int)DataEnum.DealType.调拨出库)
                {
                    e.Value = "调拨出库";
                }
            }//end if DealType
            #endregion

            if (columnname == "RcpDrgType")
            {
                // Looks up the stored code in the table built by GetDic and writes the mapped name
                // into the cell.
                CommonHandle.SetCellValue(e, htRcpDrgType);
            }

            if (columnname == "YBDrgType")
            {
                CommonHandle.SetCellValue(e, htYBDrgType);
            }
            #region 销售类型
            // Sale type codes are compared as strings, for example "1Z" shows as 打折销售; any unknown
            // code is shown blank.
            if (columnname == "SaleType")
            {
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
                else if (e.Value.ToString().Equals("6"))//积分兑换
                {
                    e.Value = "积分兑换";
                }
                else
                {
                    e.Value = "";
                }
            }
            #endregion

            // A null or false value shows as 否, and true shows as 是.
            if (columnname == "IsImport")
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
            else if (columnname == "GoodType")
            {
                // The type number is mapped to its name by Global.GetGoodTypeName; a null value
                // shows as an empty cell.
                if (e.Value != null)
                {
                    e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                }
                else
                {
                    e.Value = string.Empty;
                }
            }

            if (columnname == "IsRetail")
            {
                if ((e.Value != null) && Convert.ToBoolean(e.Value))
                {
                    e.Value = "是";
                }
                else
                {
                    e.Value = "否";
                }
            }
            #region 药品类型
            if (columnname == "DrgType")
            {
                if (e.Value != null)
                {
                    // Trimming lets padded values such as "1 " still map to rx; unknown codes are
                    // blanked, while null cells are left unchanged.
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
            #endregion
        }


        /// <summary>
        /// 页码更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // After Load has run, every page change reruns the query with the same conditions and
            // sort as before.
            if (!firstEnter)
            {
                this.dgvSaleList_BindingDataSourceChanged(null, null);
            }
        }

        #endregion

        #region 查询

        /// <summary>
        /// 销售查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // From now on an empty result shows a message on this and later binds.
                isQuery = true;
                SearchCondition condition = new SearchCondition();
                // Index 0 counts as no choice; otherwise the item Text, not its Value, becomes the
                // filter value.
                condition.BType = this.cmbBBType.SelectedIndex > 0 ? ((ComboBoxItem)cmbBBType.SelectedItem).Text.ToString() : string.Empty;
                condition.Factory = this.txtBFactory.Text;
                condition.MiType = this.cmbBMiType.SelectedIndex > 0 ? ((ComboBoxItem)cmbBMiType.SelectedItem).Text.ToString() : string.Empty;
                condition.SubType = this.cmbBSubType.SelectedIndex > 0 ? ((ComboBoxItem)cmbBSubType.SelectedItem).Text.ToString() : string.Empty;
                condition.GoodCode = this.txtGoodCode.Text;
                condition.GoodName = this.txtGoodName.Text;
                // The seller name is read from the text box inside the user select control.
                condition.Sellor = this.userSelectControl1.txtUserName.Text;
                strQuery = "";
                subQuery = "";
                // Each strQuery piece ends with " and" so pieces can be chained in any
                // combination; the trailing one is removed further down.
                strQuery += (string.IsNullOrEmpty(condition.BType) ? "" : " " + "BType" + "='" + CommonUtil.InputText(condition.BType) + "'" + " and");
                strQuery += (string.IsNullOrEmpty(condition.MiType) ? "" : " " + "MiType" + "='" + CommonUtil.InputText(condition.MiType) + "'" + " and");
                strQuery += (string.IsNullOrEmpty(condition.SubType) ? "" : " " + "SubType" + "='" + CommonUtil.InputText(condition.SubType) + "'" + " and");
                // The seller name is matched anywhere inside b.UserName.
                strQuery += string.IsNullOrEmpty(condition.Sellor) ? "" : " b.UserName like" + " '%" + CommonUtil.InputText(condition.Sellor) + "%'" + " and";

                // Factory and good name are matched anywhere in the column text.
                subQuery += (string.IsNullOrEmpty(condition.Factory) ? "" : " " + "JXC_Trd_SaleList.Factory" + " like" + " '%" + CommonUtil.InputText(condition.Factory) + "%'" + " and");
                subQuery += (string.IsNullOrEmpty(condition.GoodName) ? "" : " " + "JXC_Trd_SaleList.GoodName" + " like" + " '%" + CommonUtil.InputText(condition.GoodName) + "%'" + " and");
                if (!string.IsNullOrEmpty(condition.GoodCode))
                {
                    // One input is tried four ways: GoodCode and GoodBarCode by prefix, DoCode
                    // anywhere and ApvNo by suffix; the parentheses keep these ORs inside the AND
                    // chain.
                    subQuery += " (JXC_Trd_SaleList.GoodCode like '" + CommonUtil.InputText(condition.GoodCode) + "%'";
                    subQuery += " or JXC_Trd_SaleList.DoCode like '%" + CommonUtil.InputText(condition.GoodCode) + "%'";
                    subQuery += " or JXC_Trd_SaleList.ApvNo like '%" + CommonUtil.InputText(condition.GoodCode) + "'";
                    subQuery += " or JXC_Trd_SaleList.GoodBarCode like '" + CommonUtil.InputText(condition.GoodCode) + "%')   and";
                }

                // The date range also ends with " and"; the DealType clause that follows closes
                // the chain, so subQuery never ends with a dangling "and".
                subQuery += string.Format(" JXC_Trd_SaleList.TrdTime between '{0}' and '{1}'  and", StartDate, EndDate.AddMinutes(1));
                // Cuts the last four characters, " and", so " BType='A' and MiType='B' and"
                // becomes " BType='A' and MiType='B'"; with no category or seller filter it stays
                // empty.
                strQuery = strQuery.IndexOf("and") > 0 ? strQuery.Substring(0, strQuery.Length - 4) : "";
                subQuery += " JXC_Trd_SaleList.DealType!=" + (int)DataEnum.DealType.处方开单;

                if (IsRetail == 2)
                {
                }
                else if (IsRetail == 1)
                {
                    subQuery += " and JXC_Trd_SaleList.IsRetail=1";
                    lbExplain.Text = "拆零销售金额:";
                }
                else
                {
                    subQuery += " and JXC_Trd_SaleList.IsRetail=0";
                    lbExplain.Text = "非拆零销售金额:";
                }
                // The money query takes one combined condition, joined by " and" only when
                // strQuery is not empty; the count and the list take the two parts separately.
                string s = string.IsNullOrEmpty(strQuery) ? subQuery : strQuery + " and " + subQuery;
                lbSaleMoney.Text = service.GetMoney(s, "Payment", "jxc_trd_salelist").ToString("f2");
                this.page_list.RecordCount = service.GetSaleListCount(strQuery, subQuery);
                // Goes back to the first page because the record count has just changed.
                this.page_list.PageIndex = 1;
                this.dgvSaleList_BindingDataSourceChanged(null, null);
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "查询失败!", error, true);
            }
        }

        /// <summary>
        /// Holds the raw filter inputs read from the controls before they are turned into SQL text.
        /// </summary>
        private struct SearchCondition
        {
            public string GoodName;
            public string Factory;
            public string BType;
            public string MiType;
            public string SubType;
            public int Category;
            public string GoodCode;
            public string Sellor;
        }
        /// <summary>
        /// 导出报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // The default file name carries the date range, such as 销售明细从<start>到<end>, using the
            // converter's date format.
            string fileName1 = "销售明细" + "从" + DataTypeConvert.datetime_to_datestring(StartDate) + "到" + DataTypeConvert.datetime_to_datestring(EndDate);

            SaveFileDialog fileSave = new SaveFileDialog();
            fileSave.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the .xls entry.
            fileSave.FilterIndex = 2;
            fileSave.RestoreDirectory = true;
            fileSave.FileName = fileName1;
            DialogResult dr = fileSave.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string fileName = fileSave.FileName.ToString();
                try
                {
                    DataSet ds = new DataSet();
                    // This overload takes no page arguments, so the export contains every matching
                    // row in the grid's current order.
                    ds = service.GetSaleList(strQuery, subQuery, this.dgvSaleList.Sort[0] + " " + this.dgvSaleList.Sort[1]);
                    // Lets the form repaint after the dialog closes, before the export runs.
                    Application.DoEvents();
                    Evsatra.Common.SysCommon.NPOIHelper.Export(ds.Tables[0], fileName1, fileName, this.dgvSaleList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception error)
                {
                    ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "报表导出失败!", error, true);
                }
            }
        }
        /// <summary>
        /// 设置显示出来的字段项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            //设置显示出来的字段项
            Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol frm = new Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol(dgvSaleList);
            // Uses the same key as the RefreshCoulums call in Load, so a saved layout applies now
            // and on the next load.
            frm.OuterDgvName = "Query_" + this.dgvSaleList.Name;
            DialogResult dialog = frm.ShowDialog();
            if (dialog == DialogResult.OK)
            {
                // The layout is applied again only when the dialog is confirmed.
                frmSetDgvCol.RefreshCoulums(dgvSaleList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
            }
        }
        /// <summary>
        /// 选择商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the good picker over all goods and copies the chosen code into the code
                // box.
                frmQueryGood frm = new frmQueryGood();
                frm.State = (int)DataEnum.CommandState.GetAllGoods;
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Confirming without a chosen good clears the code; the code box gets focus in
                    // every branch.
                    if (frm.Model != null)
                    {
                        this.txtGoodCode.Text = frm.Model.GoodCode;
                        CommonUtil.SetControlFocus(this.txtGoodCode);
                    }
                    else
                    {
                        this.txtGoodCode.Text = "";
                        CommonUtil.SetControlFocus(this.txtGoodCode);
                    }
                }//end if
                else
                {
                    CommonUtil.SetControlFocus(this.txtGoodCode);
                }
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery", "商品选择初始化失败!", error, true);
            }
        }
        #endregion

        private void txtGoodCode_MouseEnter(object sender, EventArgs e)
        {
            #region  说明信息
            // A new ToolTip is created on each mouse enter; it appears with no delay and stays for
            // 5000 ms.
            ToolTip toolTip = new ToolTip();
            //设置指针特性
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 0;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true; //总是显示
            //设置提示按钮和显示正文
            toolTip.SetToolTip(this.txtGoodCode, "可进行模糊查询，也可以点击右边的按钮精确查询！");
            #endregion
        }

        /// <summary>
        /// 获取发药机构/生产企业信息
        /// </summary>
        public void GetDic()
        {
            // Fills both lookup tables from key lists requested with -1 and the names "RcpType"
            // and "YBBXType".
            Evsatra.Common.SysCommon.ComboBoxItemService itemService = new Evsatra.Common.SysCommon.ComboBoxItemService();
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> list = itemService.GetKeyList(-1, "RcpType");
            Evsatra.Common.SysCommon.CommonHandle.FillHashTable(list, this.htRcpDrgType);
            list = itemService.GetKeyList(-1, "YBBXType");
            Evsatra.Common.SysCommon.CommonHandle.FillHashTable(list, this.htYBDrgType);
        }

        /// <summary>
        /// Cascades the category choice: a chosen big type limits the middle list to its children,
        /// keyed by the item Value, and resets the small list to the full list. Index 0 restores
        /// both full lists.
        /// </summary>
        private void cmbBBType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBBType.SelectedIndex > 0)
            {
                // Both lower lists are unbound first so no old selection remains while the new
                // lists are loaded.
                cmbBMiType.DataSource = null;
                cmbBSubType.DataSource = null;
                string typecode = ((ComboBoxItem)cmbBBType.SelectedItem).Value.ToString();
                BindCmbValue(cmbBMiType, BLLCmbItem.GetTypeList((int)DataEnum.CommandState.GetBigType, typecode));
                BindCmbValue(cmbBSubType, BLLCmbItem.GetTypeList((int)DataEnum.CommandState.GetBigType, ""));
            }
            else
            {
                BindCmbValue(cmbBMiType, BLLCmbItem.GetTypeList((int)DataEnum.CommandState.GetBigType, ""));
                BindCmbValue(cmbBSubType, BLLCmbItem.GetTypeList((int)DataEnum.CommandState.GetBigType, ""));
            }
        }

        /// <summary>
        /// Same cascade one level down: a chosen middle type limits the small list to its children,
        /// and index 0 restores the full list.
        /// </summary>
        private void cmbBMiType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBMiType.SelectedIndex > 0)
            {
                cmbBSubType.DataSource = null;
                string typecode = ((ComboBoxItem)cmbBMiType.SelectedItem).Value.ToString();
                BindCmbValue(cmbBSubType, BLLCmbItem.GetTypeList((int)DataEnum.CommandState.GetBigType, typecode));
            }
            else
            {
                BindCmbValue(cmbBSubType, BLLCmbItem.GetTypeList((int)DataEnum.CommandState.GetBigType, ""));
            }
        }
    }
}
