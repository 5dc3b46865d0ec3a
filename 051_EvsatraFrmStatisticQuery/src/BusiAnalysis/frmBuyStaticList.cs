/*
 * Shows received-goods lines for the date range in StartDate/EndDate, with an optional retail-unit
 * filter, a total amount and paged, sorted rows. LoadList runs on form load. It builds the shared
 * query filter, fills the code-to-text dictionaries, sets the total and record count and binds
 * page one. btnSearch_list_Click rebuilds the same filter with text-box criteria added. Paging,
 * re-binding and export all read that stored query and the grid's Sort pair, so StartDate, EndDate
 * and IsRetail must be set before the form loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QuerySeller;
using Evsatra.Common.UserDataCrl.SetCol;

using Evsatra.Base.Utility;

namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    public partial class frmBuyStaticList : Evsatra.Base.UserCrl.BaseForm.frmManageEx
    {
        /// <summary>
        /// Inclusive lower bound of GoodArrTime in both filter builders; also used in the export
        /// file name.
        /// </summary>
        public DateTime StartDate
        {
            get{return _startDate;}
            set{_startDate=value;}
        }
        /// <summary>
        /// The filters use EndDate.AddMinutes(1) with a strict less-than, so an EndDate of 23:59
        /// gives a bound of 00:00 the next day and includes every row in the 23:59 minute.
        /// </summary>
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
        /// <summary>
        /// Read when building the filter: 1 adds IsRetailUnit=1, 2 adds no retail filter, and any
        /// other value adds IsRetailUnit=0. It also changes the caption before the amount label.
        /// </summary>
        public int IsRetail 
        {
            get{return _isRetail;}
            set{_isRetail=value;}
        }

        /// <summary>
        /// True from construction until LoadList clears it; while true, page_PageIndexChanged does
        /// not query.
        /// </summary>
        private bool firstEnter = false;
        private DateTime _startDate;
        private DateTime _endDate;
       
        private int _isRetail;

   
        /// <summary>
        /// Shared WHERE fragment written only by LoadList and btnSearch_list_Click, and read by the
        /// page binding and by the export, so all three work on the same rows.
        /// </summary>
        private string query = "";
        private frmBusiAnalysisService service = new frmBusiAnalysisService();
        private CommonService commonService = new CommonService();

        /// <summary>
        /// Code-to-text tables filled by GetDic and read by dgvBuyList_CellFormatting for the
        /// dictionary-coded columns.
        /// </summary>
        private System.Collections.Hashtable htUnqlfRsn = new System.Collections.Hashtable();
        private System.Collections.Hashtable htFaceQlty = new System.Collections.Hashtable();
        private System.Collections.Hashtable htPackCase = new System.Collections.Hashtable();
        private System.Collections.Hashtable htQltyCase = new System.Collections.Hashtable();
        private System.Collections.Hashtable htVerifyRst = new System.Collections.Hashtable();

        public frmBuyStaticList()
        {
            // Set before InitializeComponent, so a page-change event raised while the controls are
            // built does not run a query against the still-empty filter.
            firstEnter = true;
            InitializeComponent();
        }

        private void frmBuyStaticList_Load(object sender, EventArgs e)
        {
            LoadList();
        }

        
        /// <summary>
        /// Loads one page through service.GetBuyList using query, page.PageIndex, page.PageSize and
        /// an order string made as Sort[0] + " " + Sort[1]. With the designer's {"GoodCode", null}
        /// that string is "GoodCode ", and after LoadList it is "InStkNo desc". Other methods call
        /// it directly with null arguments. SetBtnState runs after the new DataSource is assigned
        /// so the pager buttons match the current page.
        /// </summary>
        private void dgvBuyList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                 List<JXC_Trd_BuyList> buyList = service.GetBuyList(query, page.PageIndex, page.PageSize, dgvBuyList.Sort[0] + " " + dgvBuyList.Sort[1]);
                dgvBuyList.DataSource = buyList;
                page.SetBtnState();
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery"
                        , "购进明细列表绑定出错!", err, true);
            }
        }
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips the fetch until LoadList has run.
                if (!firstEnter)
                {
                    dgvBuyList_BindingDataSourceChanged(null,null);
                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery"
                        , "分页改变页出错!", err, true);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol setDgvCol = new frmSetDgvCol(dgvBuyList);
                // The key "UcBuyInList_" + grid name must match the key LoadList passes to
                // RefreshCoulums, or the saved layout would not be re-applied on the next load.
                setDgvCol.OuterDgvName = "UcBuyInList_" + dgvBuyList.Name;
                DialogResult d = setDgvCol.ShowDialog();
                if (d == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvBuyList, setDgvCol.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery"
                        , "设定列出错!", err, true);
            }
        }

        /// <summary>
        /// Rebuilds query from scratch, so earlier criteria never carry over. Each non-empty
        /// trimmed box appends a like '%text%' clause after CommonUtil.InputText. For example, "A1"
        /// in the receipt-number box adds " and InStkNo like '%A1%' ". The dates are formatted with
        /// DateTime's default ToString inside quotes.
        /// </summary>
        private void btnSearch_list_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";

                query = string.Format(" GoodArrTime >= '{0}' and GoodArrTime < '{1}' ",
                    StartDate,
                    EndDate.AddMinutes(1));

                if (!string.IsNullOrEmpty(txtInStkNo.Text.Trim()))
                {
                    query += string.Format(" and InStkNo like '%{0}%' ",
                        CommonUtil.InputText(txtInStkNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtGoodName.Text.Trim()))
                {
                    query += string.Format(" and GoodName like '%{0}%' ",
                        CommonUtil.InputText(txtGoodName.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtFactory.Text.Trim()))
                {
                    query += string.Format("  and Factory like '%{0}%' ",
                        CommonUtil.InputText(txtFactory.Text.Trim()));
                }
                // Filters by the supplier name text only; the ID that btnSupplier_Click stores in
                // Tag is not used here.
                if (!string.IsNullOrEmpty(txtSupplier.Text.Trim()))
                {
                    query += string.Format("  and SupplierName like '%{0}%' ",
                        CommonUtil.InputText(txtSupplier.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtBatchNo.Text.Trim()))
                {
                    query += string.Format("  and BatchNo like '%{0}%' ",
                        CommonUtil.InputText(txtBatchNo.Text.Trim()));
                }
                // Same retail branch as in LoadList; keep both in step.
                if (IsRetail != 2)
                {
                    if (IsRetail == 1)
                    {
                        query += " and IsRetailUnit=1 ";
                        lbExplain.Text = "拆零购进金额:";
                    }
                    else
                    {
                        query += " and IsRetailUnit=0 ";
                        lbExplain.Text = "非拆零购进金额:";
                    }
                }
                // Every filter ends with State=1, so only rows in that state are listed, summed
                // and exported.
                query += " and State=1 ";
                // Sums TotalAmt of jxc_trd_buylist under the same filter and shows it with two
                // decimals; for example, 1234.5 becomes "1234.50".
                lbBuyInMoney.Text = service.GetMoney(query, "TotalAmt", "jxc_trd_buylist").ToString("f2");
                // The count and page reset run before binding, so the pager and the fetched page
                // both describe the new filter.
                page.RecordCount = service.GetBuyListCount(query);
                page.PageIndex = 1;
                dgvBuyList_BindingDataSourceChanged(null, null);
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery"
                        , "入库明细查询失败!", err, true);
            }
        }

        private void dgvBuyList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

       

        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                frmQuerySeller frmGoodMngAdd = new frmQuerySeller();
                DialogResult result = frmGoodMngAdd.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The selected supplier's ID goes into Tag and the name into Text.
                    txtSupplier.Tag = frmGoodMngAdd.Model.ID;
                    txtSupplier.Text = frmGoodMngAdd.Model.SupplierName;
                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery"
                        , "供应商选择出错!", err, true);
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            // Default file name built from the two date bounds.
            string fileName = "购进明细从" + StartDate.datetime_to_datestring() + "到" + EndDate.datetime_to_datestring();
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            //申请保存文件对话框   
            saveFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            //保存文件对话框的文件类型   
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;
            //保存原始目录   
            saveFileDialog.FileName = fileName;
            //保存默认的文件名   
            DialogResult dResult = saveFileDialog.ShowDialog();
            //显示对话框   
            if (dResult == DialogResult.OK)
            {
                string fileNamePath = saveFileDialog.FileName.ToString();
                try
                {
                    // Exports every row that matches the current query in the grid's current
                    // order, not only the visible page, because GetBuyListDataSet takes no page
                    // arguments.
                    DataSet ds = service.GetBuyListDataSet(query, dgvBuyList.Sort[0] + " " + dgvBuyList.Sort[1]);
                    // Lets pending UI messages run, such as repainting after the dialog closes,
                    // before the export starts.
                    Application.DoEvents();
                    NPOIHelper.Export(ds.Tables[0], fileName, fileNamePath, dgvBuyList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception err)
                {
                    ErrorHandler.LogError("Evsatra.Frm.TradeManage"
                        , "报表导出失败!", err, true);
                }
            }

        }


        /// <summary>
        /// Replaces raw cell values with display text. The State column is matched by column name
        /// and checked only if it exists. The other columns are matched by DataPropertyName. For
        /// State, a null or false value shows "未审核". For IsRetailUnit, only a non-null true value
        /// shows "是".
        /// </summary>
        private void dgvBuyList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvBuyList.Columns["State"] != null && dgvBuyList.Columns["State"].Index == e.ColumnIndex)
                {
                    if (e.Value == null || !(Convert.ToBoolean(e.Value)))
                    {
                        e.Value = "未审核";
                    }
                    else
                    {
                        e.Value = "已审核";
                    }
                }else if(dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "IsRetailUnit")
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
                else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus"
                    || dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Converts only non-empty values, so a blank status keeps its raw value
                    // instead of failing Convert.ToInt32.
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "QltyCase")
                {
                    // Maps the code through the dictionary that GetDic filled; an empty table
                    // means GetDic has not run yet.
                    CommonHandle.SetCellValue(e, htQltyCase);
                }
                else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "PackCase")
                {
                    CommonHandle.SetCellValue(e, htPackCase);
                }
                else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "UnqlfRsn")
                {
                    CommonHandle.SetCellValue(e, htUnqlfRsn);
                }
                else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "FaceQlty")
                {
                    CommonHandle.SetCellValue(e, htFaceQlty);
                }
                else if (dgvBuyList.Columns[e.ColumnIndex].DataPropertyName == "VerifyRst")
                {
                    CommonHandle.SetCellValue(e, htVerifyRst);
                }
               
            }
            catch(Exception err)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery",
            "修改单元格显示值出错!", err,true);
            }
        }

        /// <summary>
        /// Loads five dictionary categories with the first argument -1 into their tables. The
        /// FaceQlty table is filled from the "FaceCase" category.
        /// </summary>
        public void GetDic()
        {
            ComboBoxItemService svrCombo = new ComboBoxItemService();
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> ltCb = svrCombo.GetKeyList(-1, "QltyCase");
            CommonHandle.FillHashTable(ltCb, htQltyCase);
            ltCb = svrCombo.GetKeyList(-1, "PackCase");
            CommonHandle.FillHashTable(ltCb, htPackCase);
            ltCb = svrCombo.GetKeyList(-1, "UnqlfRsn");
            CommonHandle.FillHashTable(ltCb, htUnqlfRsn);
            ltCb = svrCombo.GetKeyList(-1, "FaceCase");
            CommonHandle.FillHashTable(ltCb, htFaceQlty);
            ltCb = svrCombo.GetKeyList(-1, "VerifyRst");
            CommonHandle.FillHashTable(ltCb, htVerifyRst);
        }

        public void LoadList()
        {
            try
            {
            
                // The order matters: the style comes first, then firstEnter is cleared, and the
                // dictionaries are loaded before any binding so that cell formatting can map codes
                // on the first page.
                StyleSet.SetDataGridView(dgvBuyList);
                firstEnter = false;
                GetDic();
                
                // Re-applies any column layout saved through the set-column dialog under the same
                // key.
                frmSetDgvCol.RefreshCoulums(dgvBuyList, "UcBuyInList_" + dgvBuyList.Name, StyleSet.dgvWidth_Emb);
                DateTime now = commonService.GetNow();
             
                // Initial filter: date range, retail flag and State only, with no text-box
                // criteria.
                query = string.Format(" GoodArrTime >= '{0}' and  GoodArrTime< '{1}' ",StartDate,EndDate.AddMinutes(1));
                if (IsRetail != 2)
                {
                    if (IsRetail == 1)
                    {
                        query += " and IsRetailUnit=1 ";
                        lbExplain.Text = "拆零购进金额:";
                    }
                    else
                    {
                        query += " and IsRetailUnit=0 ";
                        lbExplain.Text = "非拆零购进金额:";
                    }
                }
                query += " and State=1 ";

                lbBuyInMoney.Text = service.GetMoney(query, "TotalAmt", "jxc_trd_buylist").ToString("f2");

                page.RecordCount = service.GetBuyListCount(query);
                page.PageIndex = 1;
                // Replaces the designer's GoodCode sort before the first fetch, so the first page
                // is ordered by InStkNo descending.
                dgvBuyList.Sort = new string[]{"InStkNo","desc"};
                dgvBuyList_BindingDataSourceChanged(null,null);

            }
            catch (Exception err)
            {
                ErrorHandler.LogError("Evsatra.Frm.StatisticQuery",
            "入库明细初始化失败!", err,true);
            }
           
        }

    }
}
