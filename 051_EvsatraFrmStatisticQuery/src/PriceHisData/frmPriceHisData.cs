/*
 * Queries the price change log. The filter controls are turned into a SQL condition, and the
 * matching total is fetched to size the pager. The current page is then loaded on a background
 * thread and handed to the grid on the UI thread. The condition is kept in the query field, so
 * later page changes reuse the last search until Query is pressed again. Type codes in the grid
 * are shown as text, using the item lists loaded when the form opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using DevExpress.XtraEditors.Repository;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.StatisticQuery.PriceHisData
{
    public partial class frmPriceHisData : Form
    {
        #region 变量
        //初始状态
        private bool firstEnter;
        /// <summary>
        /// Both the pager total and the page rows come from this service, using the same condition.
        /// </summary>
        PriceHisDataService bll = new PriceHisDataService();
        private ComboBoxItemService BLLCmbItem = new ComboBoxItemService();

        /// <summary>
        /// Filled by BindCmbType and read by the display-text handler to turn stored codes into
        /// names. They stay null until Load runs, so codes show as empty text until then.
        /// </summary>
        private List<ComboBoxItem> _priceTypeList = null;
        private List<ComboBoxItem> _operaTypeList = null;
        /// <summary>
        /// Holds the last built where-condition. BindData reads it again on every page change.
        /// </summary>
        string query = "";
        /// <summary>
        /// Written by BindData on the worker thread and read by FillData on the UI thread.
        /// </summary>
        DataSet list = new DataSet();
        #endregion

        public frmPriceHisData()
        {
            // Stays true until Load starts, so page-change events raised during setup do not start
            // a data load.
            firstEnter = true;
            InitializeComponent();
        }

        #region 事件

        //查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Disabling the button guards against re-entry while a search is being set up. It is
            // re-enabled once loading has only been queued, before the rows arrive.
            if (!btnQuery.Enabled)
            {
                return;
            }
            btnQuery.Enabled = false;
            try
            {
                query = "";
                // Index 0 adds no condition, so only the entries after the first filter the
                // search.
                if (cmbPriceType.SelectedIndex > 0)
                {
                    query += string.Format(" PriceType = '{0}'  and", cmbPriceType.SelectedValueEX_Str);
                }
                if (cmbOperaType.SelectedIndex > 0)
                {
                    query += string.Format(" OperaType = '{0}'  and", cmbOperaType.SelectedValueEX_Str);
                }
                if (!string.IsNullOrEmpty(txtGoodCode.Text))
                {
                    // The code is matched anywhere inside GoodCode. The text first passes through
                    // CommonUtil.InputText.
                    query += string.Format(" jxc_s_pricelog.GoodCode like '%{0}%'  and", CommonUtil.InputText(txtGoodCode.Text));
                }

                query += string.Format(" date(OperaTime) between date('{0}') and date('{1}')  and", DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value));
                // Each fragment ends with two spaces and "and". Cutting the last four characters
                // drops " and" and leaves one trailing space. The date fragment is always added
                // and contains "and" past index 0, so this branch always trims.
                query = query.IndexOf("and") > 0 ? query.Substring(0, query.Length - 4) : "";

                // The total is set before the page index, so the pager knows its page count when
                // it moves to page 1.
                page_list.RecordCount = bll.GetCount(query);
                page_list.PageIndex = 1;
                gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "查询失败!", ex, true);
            }
            btnQuery.Enabled = true;
        }

        //商品编码
        private void btnGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                //商品
                frmQueryGood frmQueryGood = new frmQueryGood(null);
                // The meaning of state 5 is defined by frmQueryGood.
                frmQueryGood.State = 5;
                DialogResult dr_QueryGood = frmQueryGood.ShowDialog();
                // Any result other than OK, or OK without a chosen model, clears the code box.
                // Either way focus returns to the code box.
                if (dr_QueryGood == DialogResult.OK)
                {
                    if (frmQueryGood.Model != null)
                    {
                        this.txtGoodCode.Text = frmQueryGood.Model.GoodCode;
                        CommonUtil.SetControlFocus(this.txtGoodCode);
                    }
                    else
                    {
                        this.txtGoodCode.Text = "";
                        CommonUtil.SetControlFocus(this.txtGoodCode);
                    }
                }
                else
                {
                    this.txtGoodCode.Text = "";
                    CommonUtil.SetControlFocus(this.txtGoodCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "商品选择初始化失败!", ex, true);
            }
        }

        //报表
        private void btnReport_Click(object sender, EventArgs e)
        {
            string fileName = "修改数据查询从" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value);

            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so the .xls filter is preselected.
            saveDialog.FilterIndex = 2;
            saveDialog.RestoreDirectory = true;
            saveDialog.FileName = fileName;
            DialogResult dr = saveDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                DevExpress.XtraPrinting.XlsExportOptions XlsOptions = new DevExpress.XtraPrinting.XlsExportOptions();
                // Only an .xlsx name uses the xlsx exporter. Every other name, including .et, is
                // written in xls format. The export writes what the grid is showing at the time,
                // which is the current page.
                if (saveDialog.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) this.gridControlData.ExportToXlsx(saveDialog.FileName);
                else this.gridControlData.ExportToXls(saveDialog.FileName);
                XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //列设置创建视图等
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            frmSetDgvCol setDgvCol = new frmSetDgvCol(this.gridViewData, true);
            // This layout key must match the one used in Load, or the saved column setup would not
            // be applied when the form opens.
            setDgvCol.OuterDgvName = "frmPriceHisData_dgvUpdateHisDataList";
            DialogResult dr = setDgvCol.ShowDialog();
            if (dr == DialogResult.OK)
            {
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, setDgvCol.OuterDgvName, StyleSet.dgvWidth_Emb);

                // Refreshing the columns rebuilds the view, so the filter-row lookup editors are
                // attached again.
                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    BandingLookUpEdit();
                }
            }
        }

        //窗体初始化
        private void frmPriceHisData_Load(object sender, EventArgs e)
        {
            try
            {
                // Cleared before any data work, so later pager events can trigger loads.
                firstEnter = false;
                // Must run before the grid shows data, since the display-text handler reads the
                // lists it fills.
                BindCmbType();
                DateTime now = CommonService.GetInstance().GetNow();
                // The default range runs from one month before the current time to one day after
                // it.
                this.timeSpan1.dtpEndDate.Value = now.AddDays(1); ;
                this.timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, "frmPriceHisData_dgvUpdateHisDataList", StyleSet.dgvWidth_Emb);

                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    BandingLookUpEdit();
                }

                // This runs once while query is still empty, so the field ends up holding only the
                // date condition. There is no trailing "and" to trim here.
                query += string.Format(" date(OperaTime) between date('{0}') and date('{1}') ", DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value));

                page_list.RecordCount = bll.GetCount(query);
                page_list.PageIndex = 1;
                gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体初始化失败", ex, true);
            }
        }

        /// <summary>
        /// Turns on the grid's auto filter row and gives the GoodType, OperaType and PriceType
        /// columns lookup editors. These lists are fetched with -1, while the combo boxes use 1.
        /// </summary>
        private void BandingLookUpEdit()
        {
            gridViewData.OptionsView.ShowAutoFilterRow = true;
            //LookUpEdit         
            List<ComboBoxItem> itemListGoodType = BLLCmbItem.GetGoodTypeDev();
            List<ComboBoxItem> itemListOpType = BLLCmbItem.GetPriceOperaType(-1);
            List<ComboBoxItem> itemListPriceType = BLLCmbItem.GetPriceType(-1);
            RepositoryItemLookUpEdit repositoryItemLookUpEdit_GoodType = new RepositoryItemLookUpEdit();
            RepositoryItemLookUpEdit repositoryItemLookUpEdit_OpType = new RepositoryItemLookUpEdit();
            RepositoryItemLookUpEdit repositoryItemLookUpEdit_OpPriceType = new RepositoryItemLookUpEdit();


            RepositoryItemServiceDev.SetLookUpEditByState(gridViewData, repositoryItemLookUpEdit_GoodType, "GoodType", 8, itemListGoodType);
            RepositoryItemServiceDev.SetLookUpEditByState(gridViewData, repositoryItemLookUpEdit_OpType, "OperaType", 4, itemListOpType);
            RepositoryItemServiceDev.SetLookUpEditByState(gridViewData, repositoryItemLookUpEdit_OpPriceType, "PriceType", 8, itemListPriceType);
        }

        public delegate void GetData();
        /// <summary>
        /// BeginInvoke runs BindData on a thread-pool thread. The try only covers queueing the
        /// call, so anything thrown during the query happens later, on that thread.
        /// </summary>
        private void gridControlDataSourceChanged()
        {
            try
            {
                GetData show = BindData;
                show.BeginInvoke(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据绑定失败！", ex, true);
            }
        }

        private void gridViewData_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // An empty GoodType value keeps its default text. Any other value must convert to an
            // int.
            if (e.Column.FieldName == "GoodType")
            {
                if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                {
                    e.DisplayText = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                }
            }
            else if (e.Column.FieldName == "OperaType")
            {
                if (e.Value != null)
                {
                    // Values and item values are compared as strings, so a numeric code matches an
                    // item stored as text. A code not in the list shows as empty.
                    e.DisplayText = _operaTypeList?.FirstOrDefault(s => s.Value?.ToString() == e.Value?.ToString())?.Text?.ToString() ?? "";
                }
            }
            else if (e.Column.FieldName == "PriceType")
            {
                if (e.Value != null)
                {
                    e.DisplayText = _priceTypeList?.FirstOrDefault(s => s.Value?.ToString() == e.Value?.ToString())?.Text?.ToString() ?? "";
                }
            }
            else if (e.Column.FieldName == "IsRetail")
            {
                if (e.Value != null)
                {
                    Boolean isTrue;
                    // A value that fails to parse leaves isTrue false. For example, "True" shows
                    // the yes text, while "1" fails to parse and shows the no text.
                    Boolean.TryParse(e.Value?.ToString(), out isTrue);
                    e.DisplayText = isTrue == true ? "是" : "否";
                }
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // Until Load runs, page changes do nothing.
            if (!firstEnter)
            {
                gridControlDataSourceChanged();
            }
        }
        #endregion

        #region 数据接口

        private void BindCmbType()
        {
            // The combo boxes and the display-text lookups share these lists, so the grid names
            // match the filter choices.
            _priceTypeList = BLLCmbItem.GetPriceType(1);
            _operaTypeList = BLLCmbItem.GetPriceOperaType(1);
            cmbPriceType.DataSource = _priceTypeList;
            this.cmbPriceType.DisplayMember = "Text";
            this.cmbPriceType.ValueMember = "Value";

            cmbOperaType.DataSource = _operaTypeList;
            this.cmbOperaType.DisplayMember = "Text";
            this.cmbOperaType.ValueMember = "Value";
        }

        public void BindData()
        {
            // Runs off the UI thread. It reads the pager's current index and size with the stored
            // condition, ordered oldest first.
            list = bll.GetList(query, page_list.PageIndex, page_list.PageSize,"OperaTime asc");
            
            FillData();
            page_list.SetBtnState();
        }

        public delegate void FillGrid();
        public void FillData()
        {
            // When called from the worker thread, it queues itself on the UI thread and returns at
            // once. The grid is then set from the list field there.
            if (gridControlData.InvokeRequired)
            {
                FillGrid fill = FillData;
                this.BeginInvoke(fill);
            }
            else
            {
                this.gridControlData.DataSource = list.Tables[0];                 
            }
        }
        #endregion
    }
}
