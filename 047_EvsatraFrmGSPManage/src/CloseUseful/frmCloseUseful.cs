/*
 * Lists stock batches that have expired or will expire soon. It builds a SQL filter string from
 * the selected radio option and hands it to the service for counting, paging, Excel export and
 * FastReport printing. The field query holds the last filter, and binding, page changes, export
 * and printing all reuse it, so each of them reflects the most recent search. Load sets the
 * expired-goods filter, pager and sort, then binds the first page. Each search rebuilds the
 * filter, recounts, resets the pager to page 1 and rebinds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.DBUtility;
using FastReport;
using System.IO;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.GSPManage.CloseUseful
{
    /// <summary>
    /// 近效期药品催销
    /// </summary>
    public partial class frmCloseUseful : frmManage
    {
        /// <summary>
        /// Stays true until Load runs, so page_list_PageIndexChanged does not query before the
        /// filter and sort are prepared.
        /// </summary>
        private bool firstEnter;
        private CloseUsefulService bll = new CloseUsefulService();
        private Report report1 = new Report();
        /// <summary>
        /// Set only by searches, so the "no matching records" message appears after a user search
        /// but not after the initial load.
        /// </summary>
        private bool isQurey = false;
        /// <summary>
        /// WHERE fragment without the WHERE keyword. It is shared by every data call and set by
        /// Load or btnSearch_Click.
        /// </summary>
        private string query = "";
        

        public frmCloseUseful()
        {
            firstEnter = true;
            InitializeComponent();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            query = "";
            isQurey = true;
            try
            {
                // Expired means UsefulDate before now, with null and the 0001-01-01 placeholder
                // excluded. The three- and six-month options mean between now and now plus 3 or 6
                // months; AddMonths clamps, so 30 November plus three months gives the last day of
                // February. Otherwise the two picker dates apply. Every branch also requires
                // positive StkQty or RetailsStkQty and Status = 1.
                if(this.rbOver.Checked)
                {
                    query = string.Format(" jxc_good_batch.UsefulDate < '{0}' And jxc_good_batch.UsefulDate is not null ", CommonService.GetInstance().GetNow());
                    query += " AND jxc_good_batch.UsefulDate !='0001-01-01' ";
                    query += " and (jxc_good_batch.StkQty > 0 or jxc_good_batch.RetailsStkQty > 0 )  and  Status = 1 ";
                }
                else if (this.rbOverThree.Checked)
                {
                    query += string.Format(" UsefulDate between '{0}' and '{1}' and (jxc_good_batch.StkQty > 0 or jxc_good_batch.RetailsStkQty > 0 )  and Status = 1  ", CommonService.GetInstance().GetNow(), CommonService.GetInstance().GetNow().AddMonths(3));
                }
                else if (this.rbOverSix.Checked)
                {
                    query += string.Format(" UsefulDate between '{0}' and '{1}' and (jxc_good_batch.StkQty > 0 or jxc_good_batch.RetailsStkQty > 0 ) and Status = 1  ", CommonService.GetInstance().GetNow(), CommonService.GetInstance().GetNow().AddMonths(6));
                }
                else
                {
                    query += string.Format(" UsefulDate between '{0}' and '{1}' and (jxc_good_batch.StkQty > 0 or jxc_good_batch.RetailsStkQty > 0 )  and Status = 1 ", DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value));                  

                }

                // The count is set before PageIndex so the pager can work out its page total; the
                // explicit rebind then loads page 1 with the new filter.
                page_list.RecordCount = bll.GetCount(query);
                page_list.PageIndex = 1;

                this.dgvCUList_BindingDataSourceChanged(null, null);
            }
            catch(Exception er)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "查询失败!", er, true);
            }

        }

        /// <summary>
        /// 设置列
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            // Layouts are saved under "frmCloseUseful_dgvCUList"; Load uses the same key, so
            // changes made here are restored next time.
            frmSetDgvCol Form = new frmSetDgvCol(this.dgvCUList);
            Form.OuterDgvName = "frmCloseUseful_" + this.dgvCUList.Name;
           
            DialogResult result = Form.ShowDialog();
            if (result == DialogResult.OK)
            {              
                frmSetDgvCol.RefreshCoulums(this.dgvCUList, Form.OuterDgvName, StyleSet.dgvWidth_Emb);
            }
        }

        /// <summary>
        /// 报表导出
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // The default file name is the report title followed by the current date from
            // datetime_to_datestring.
            string strTemplateName ="近效期药品催销表"+DataTypeConvert.datetime_to_datestring(CommonService.GetInstance().GetNow()) ;

            SaveFileDialog objSaveFile = new SaveFileDialog(); 
            objSaveFile.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*"; 
            // FilterIndex is 1-based, so 2 preselects the Excel 2003 .xls entry.
            objSaveFile.FilterIndex = 2; 
            objSaveFile.RestoreDirectory = true; 
            objSaveFile.FileName = strTemplateName; 
            DialogResult objDialog = objSaveFile.ShowDialog(); 
            if (objDialog == DialogResult.OK) 
            {
                string fileName = objSaveFile.FileName.ToString(); 

                DataSet ds = new DataSet();
                 
                try 
                {
                    // Export fetches the whole filtered result without paging, ordered the same
                    // way as the grid, as "column direction". DoEvents lets the UI repaint before
                    // the export call runs.
                    ds = bll.GetList(query, dgvCUList.Sort[0] + " " + dgvCUList.Sort[1]);
                    Application.DoEvents();
                    NPOIHelper.Export(ds.Tables[0], strTemplateName, objSaveFile.FileName, dgvCUList);
                    CommonUtil.ShowInformation("报表导出成功");
                } 
                catch (Exception er) 
                { 
                    ErrorHandler.LogError("JXC.Frm.GSPManage", "报表导出失败!", er, true);
                } 
             }
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so moving between two wired options runs
        /// the search from each handler.
        /// </summary>
        private void rbOverThree_CheckedChanged(object sender, EventArgs e)
        {
            btnSearch_Click(null, null);
        }

        private void rbOverSix_CheckedChanged(object sender, EventArgs e)
        {
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// The date-range picker is visible only while this option is selected; the search reruns
        /// either way.
        /// </summary>
        private void rbRange_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbRange.Checked)
            {                
                this.timeSpan1.Visible = true;
                btnSearch_Click(null, null);
            }
            else
            {
                this.timeSpan1.Visible = false;
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 数据绑定
        /// </summary>       
        private void dgvCUList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {               
                // Fetches one page, using the pager's index and size and the grid's sort, e.g.
                // "UsefulDate asc". SetBtnState then refreshes the pager buttons.
                DataSet ds = bll.GetList(query, page_list.PageIndex, page_list.PageSize, dgvCUList.Sort[0] + " " + dgvCUList.Sort[1]);
                dgvCUList.DataSource = ds.Tables[0];
                page_list.SetBtnState();             

                if (ds.Tables[0].Rows.Count <= 0 && isQurey)
                {
                    CommonUtil.ShowInformation("无符合条件的信息！");
                }
            }
            catch (Exception er)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "数据绑定失败", er, true);
            }

        }

        /// <summary>
        /// 分页
        /// </summary>  
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // Ignores page changes raised before Load has set the filter and sort.
            if (firstEnter == false)
                dgvCUList_BindingDataSourceChanged(null, null);
        }


        /// <summary>
        /// 界面加载
        /// </summary>
        private void frmCloseUseful_Load(object sender, EventArgs e)
        {            
            try
            {
                StyleSet.SetDataGridView(dgvCUList);
                // Cleared before the option is selected. rbOver has no CheckedChanged handler, so
                // selecting it here starts no search.
                firstEnter = false;
                this.rbOver.Checked = true;
             
                frmSetDgvCol.RefreshCoulums(this.dgvCUList, "frmCloseUseful_" + this.dgvCUList.Name, StyleSet.dgvWidth_Emb);
                DateTime dt = CommonService.GetInstance().GetNow();
                // Range defaults run from one month ago to tomorrow and apply only once the range
                // option is chosen.
                timeSpan1.dtpEndDate.Value= dt.AddDays(1);
                timeSpan1.dtpStartDate.Value = dt.AddMonths(-1);
                // Same filter as the expired branch of btnSearch_Click, so the first view matches
                // a search in that mode.
                query = string.Format(" jxc_good_batch.UsefulDate < '{0}' And jxc_good_batch.UsefulDate is not null ", CommonService.GetInstance().GetNow());
                query += " AND jxc_good_batch.UsefulDate !='0001-01-01' ";
                query += " and (jxc_good_batch.StkQty > 0 or jxc_good_batch.RetailsStkQty > 0 )  and  Status = 1 ";

                this.timeSpan1.Visible = false; 
                page_list.RecordCount = bll.GetCount(query);
                page_list.PageIndex = 1;
                // Set before binding so the first page lists the earliest-expiring batches first.
                dgvCUList.Sort = new string[] { "UsefulDate", "asc" };

                this.dgvCUList_BindingDataSourceChanged(null, null);
            }
            catch (Exception er)
            {
               ErrorHandler.LogError("JXC.Frm.GSPManage", "窗体初始化失败!", er, true);
            }
        }

        /// <summary>
        /// 近效期单元格格式化
        /// </summary>
        private void dgvCUList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            // In expired or range mode, a row whose UsefulDateEx text is empty is shaded pink. The
            // shading goes on the row's default style, so the whole row changes.
            if (dgvCUList.Columns[e.ColumnIndex].Name == "UsefulDateEx")
            {
                if (rbOver.Checked || rbRange.Checked )
                {
                    if (e.Value.ToString().Length == 0)
                    {
                        dgvCUList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Pink;
                    }
                }
            }
        }

        private void dgvCUList_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // The tooltip is attached to every cell in those modes, not only to the pink rows.
            if (rbOver.Checked || rbRange.Checked)
                e.ToolTipText = "背景：红色为无有效期的药品，请检查初始化设置！";
        }

        private void btnFastReport_Click(object sender, EventArgs e)
        {
            try
            {
                //报表模板路径
                string templetFilename = Application.StartupPath + @"\FstRptTemplate\frmCloseUseful.frx";
                // The template is read from FstRptTemplate under the application folder; if it is
                // missing, a message is shown and nothing is printed.
                if (!File.Exists(templetFilename))
                {
                    MessageBox.Show("文件不存在！");
                    return;
                }
                //载入报表模板
                report1.Load(templetFilename);
                //给报表绑定数据
                DataSet ds = bll.GetList(query, "");

                // Printing loads the full filtered set with an empty sort string, so unlike export
                // it does not follow the grid's sort; a result with no tables stops with a
                // message.
                if (ds.Tables.Count <= 0 || ds == null)
                {
                    MessageBox.Show("没有相应单据！");
                    return;
                }
                else
                {
                    // Registers the DataSet's tables with the report so the template's data bands
                    // can bind to them before preview.
                    report1.RegisterData(ds);
                }
                report1.Show();
            }
            catch (Exception er)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "预览员工培训台账时出错", er, true);
            }
        }   
    }
}
