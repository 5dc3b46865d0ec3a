/*
 * Lists goods whose latest sale time is older than a cutoff of N days before the time returned by
 * commonService, optionally narrowed by code and name text, in a paged grid that can be exported
 * to Excel. Load sets N to 90 and runs a first query, while the Query button rebuilds the filter
 * from all three inputs. Both store the filter in the shared query field, set the pager's record
 * count from the service and its page to 1, then bind one page. Later page changes rebind with
 * that same stored filter until it is rebuilt.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.StatisticQuery.Unsalable
{
    public partial class frmUnsalable : Form
    {
        #region 声明
        UnsalableService service = new UnsalableService();
        CommonService commonService = new CommonService();

        /// <summary>
        /// Holds the WHERE text last built by Load or Query, and both the count and the page fetch
        /// read it, so paging keeps the old filter even if the inputs have changed since.
        /// </summary>
        String query = "";

        #endregion

        #region 构造函数

        public frmUnsalable()
        {
            InitializeComponent();
        }

        #endregion

        #region 窗体事件

        private void frmUnsalable_Load(object sender, EventArgs e)
        {
            try
            {
                //加载DataGridView列信息，是否自动加载
                frmSetDgvCol.RefreshCoulumsDev(gridViewData, "Query_dgvStockList", StyleSet.dgvWidth_Emb);

                #region 设置列表AutoFilter行可见
                // Whether the grid shows its auto-filter row comes from a global setting, not from
                // this form.
                if (Global.GetInstance().IsShowAutoFilterRow)
                {
                    gridViewData.OptionsView.ShowAutoFilterRow = true;
                }
                #endregion

                //获取当前时间
                DateTime dtNow = this.commonService.GetNow();

                //设置光标进入txt_GoodCode焦点
                CommonUtil.SetControlFocus(this.txtGoodCode);
                //默认滞销时间为3个月
                this.txtDefineTime.Value = 90;

                // Only the day limit is applied here, so this condition has no trailing AND to
                // strip, unlike the one in btnQuery_Click.
                this.query = "";
                if (this.txtDefineTime.Value > 0)
                {
                    // The cutoff is counted back from the time commonService returns, not the
                    // local clock: with 90 days, goods last sold more than 90 days before that
                    // time match.
                    this.query += String.Format("JXC_Good_Batch.LatelySaleTime<'{0}'", dtNow.AddDays(-System.Convert.ToInt32(this.txtDefineTime.Value)));
                }

                page_list.RecordCount = this.service.GetUnsalableCountByQuery(query);
                page_list.PageIndex = 1;

                //赋值查询gridControl
                this.gridControlDataSourceChanged();

                // Runs only on load, after the columns are set up and the first page is bound, so
                // a later query does not hide these columns again.
                this.SetNoDisPlay();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体初始化失败", ex, true);
            }
        }

        //通过查询界面选中要查询的商品
        private void btnSelectGoodCode_Click(object sender, EventArgs e)
        {
            try
            {
                //选择商品
                Common.UserDataCrl.QueryGood.frmQueryGood frm = new Common.UserDataCrl.QueryGood.frmQueryGood();
                frm.State = 1;
                // The selection dialog opens pre-filtered with whatever is already typed in the
                // code box.
                frm.filter = this.txtGoodCode.Text;
                DialogResult drSelectGood = frm.ShowDialog();
                // Cancel leaves the code text untouched, while OK with no model chosen clears it;
                // every path returns focus to the code box.
                if (drSelectGood == DialogResult.OK)
                {
                    if (frm.Model != null)
                    {
                        //赋值GoodCode
                        this.txtGoodCode.Text = frm.Model.GoodCode;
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
                    CommonUtil.SetControlFocus(this.txtGoodCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "商品选择初始化失败!", ex, true);
            }
        }

        //查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                //获取当前时间
                DateTime dtNow = this.commonService.GetNow();

                this.query = "";
                if (this.txtDefineTime.Value > 0)
                {
                    // Each part ends with " AND " so the parts can be chained, and the trailing
                    // connector is cut off below.
                    this.query += String.Format("JXC_Good_Batch.LatelySaleTime<'{0}' AND ", dtNow.AddDays(-System.Convert.ToInt32(this.txtDefineTime.Value)));
                }

                if (!String.IsNullOrEmpty(this.txtGoodCode.Text.Trim()))
                {
                    // One input matches four fields in different ways: prefix on goods code and
                    // barcode, substring on DoCode, suffix on ApvNo.
                    this.query += String.Format("(JXC_Good_Batch.GoodCode like '{0}%' or JXC_Good_BaseInfo.DoCode LIKE '%{0}%' or JXC_Good_BaseInfo.GoodBarCode LIKE '{0}%' or JXC_Good_BaseInfo.ApvNo LIKE '%{0}') AND ", CommonUtil.InputText(this.txtGoodCode.Text.Trim()));
                }
                if (!String.IsNullOrEmpty(this.txtGoodName.Text.Trim()))
                {
                    this.query += String.Format("JXC_Good_BaseInfo.GoodName LIKE '{0}%' AND ", CommonUtil.InputText(this.txtGoodName.Text.Trim()));
                }

                // A non-empty filter always ends in " AND ", and cutting 4 characters leaves "X "
                // from "X AND ", a harmless trailing space; an empty filter is shorter than 4 and
                // stays empty.
                if (this.query.Length >= 4)
                {
                    query = this.query.Substring(0, this.query.Length - 4);
                }
                page_list.RecordCount = this.service.GetUnsalableCountByQuery(query);
                // Any new query starts again from the first page.
                page_list.PageIndex = 1;

                //赋值查询gridControl
                this.gridControlDataSourceChanged();


            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "查询失败", ex, false);
            }
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void gridControlDataSourceChanged()
        {
            try
            {
                // Fetches only the current page, newest sale time first, and binds its first
                // table, so the grid never holds more than one page of rows.
                DataSet ds = service.GetUnsalableListByQuery(query, page_list.PageIndex, page_list.PageSize, "LatelySaleTime desc");
                this.gridControlData.DataSource = ds.Tables[0];
                page_list.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "数据绑定失败！", ex, true);
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.gridControlDataSourceChanged();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "翻页失败！", ex, false);
            }
        }

        //导出报表
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The default file name carries the day limit, for example "90天内未销售过的产品" for 90
                // days.
                string saveFileName = this.txtDefineTime.Value + "天内未销售过的产品";
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
                // FilterIndex counts from 1, so the Excel 2003 (.xls) entry is selected first.
                saveFileDialog.FilterIndex = 2;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.FileName = saveFileName;
                DialogResult dr = saveFileDialog.ShowDialog();

                if (dr == DialogResult.OK)
                {
                    XlsExportOptions options = new XlsExportOptions();
                    // Only a .xlsx name gets the xlsx format, and any other extension, .et
                    // included, is written as xls; either way the export holds just the rows on
                    // the current page.
                    if (saveFileDialog.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase)) this.gridControlData.ExportToXlsx(saveFileDialog.FileName);
                    else this.gridControlData.ExportToXls(saveFileDialog.FileName);

                    XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "导出报表失败！", ex, true);
            }
        }
        #endregion 窗体事件

        #region 自定义函数
        /// <summary>
        /// 设置字段不可见
        /// </summary>
        public void SetNoDisPlay()
        {
            // Nothing to hide until the columns exist.
            if (this.gridViewData.Columns.Count <= 0)
            {
                return;
            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridViewData.Columns)
            {
                // These four money fields stay in the data source but are hidden from view.
                if (item.FieldName == "sumPrice"
                    || item.FieldName == "sumRetail"
                    || item.FieldName == "Payment"
                    || item.FieldName == "PayIn")
                {
                    item.Visible = false;
                }
            }
        }

        #endregion
    }
}
