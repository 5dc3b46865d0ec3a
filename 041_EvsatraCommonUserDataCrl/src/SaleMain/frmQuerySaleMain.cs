/*
 * Lets the user search sales master records by sale time range plus optional sale number, medical
 * insurance card number and center business number, page through the matches, and pick one row,
 * which is handed back through Model with DialogResult OK. Load and the query button both build a
 * WHERE text into the query field, set the pager's record count from GetCount, and then call the
 * bind handler. The bind handler fetches the current page with GetList using that same text, the
 * pager's page index and size, and the grid's sort pair. Double-click and Enter on the grid both
 * go through btnSure_Click. CellFormatting turns numeric code columns into display text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Common.UserDataCrl.SaleMain
{
    public partial class frmQuerySaleMain : Evsatra.Base.UserCrl.BaseForm.frmManageEx
    {
        /// <summary>
        /// page_list_PageIndexChanged rebinds only while this is false, and Load sets it to false
        /// before its first bind.
        /// </summary>
        private bool firstEnter = false;//开始进入Load事件的标记
        /// <summary>
        /// The filter text from the last Load or search; the count and every page fetch reuse it,
        /// so paging keeps the last search's filter even if the boxes have been edited since.
        /// </summary>
        private string query = ""; //查询条件
        SaleMainService bll = new SaleMainService();
        /// <summary>
        /// Stays false until the first search, so an empty result from the initial Load bind shows
        /// no message; once set it is never reset.
        /// </summary>
        private bool isQuery = false;
        /// <summary>
        /// Assigned only in btnSure_Click, right before DialogResult becomes OK, so the caller
        /// should read it only after an OK result.
        /// </summary>
        public Evsatra.Busi.Entity.JXC_Trd_SaleMain Model { get; set; }
        public frmQuerySaleMain()
        {
            InitializeComponent(); 
        }
        #region 事件处理
        //点击确定，生成销售单
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid or no current row, nothing is selected and the dialog stays
                // open.
                if (dgvSaleMainList.RowCount > 0 && dgvSaleMainList.CurrentRow != null)
                {
                    Model = dgvSaleMainList.GetModelByRow<JXC_Trd_SaleMain>(dgvSaleMainList.CurrentRow);
                    // Setting DialogResult closes the form when it was opened with ShowDialog.
                    this.DialogResult = DialogResult.OK;
                   
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.SaleMain", "销售主单选择失败!", ex, true);
            }
        }

        //点击关闭
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        //查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                isQuery = true;
              
                // Each clause ends in " and", so the last one must be trimmed. With sale number
                // 123 the text is " TrdTime between 'S' and 'E'  and SaleNo like '%123%' and". The
                // time clause always contains "and", so the IndexOf test always passes, and
                // Substring cuts the last 4 characters, " and". The end time is widened by one
                // minute.
                string where = "";
                where += string.Format(" TrdTime between '{0}' and '{1}'  and", this.timeSpan1.StartDate, this.timeSpan1.EndDate.AddMinutes(1));
                where += string.IsNullOrEmpty(txtSaleNo.Text) ? "" : string.Format(" {0} like '%{1}%' and", "SaleNo", CommonUtil.InputText(txtSaleNo.Text));
                where += string.IsNullOrEmpty(txtSSNumber.Text) ? "" : string.Format(" {0} like '%{1}%' and", "SSNumber", CommonUtil.InputText(txtSSNumber.Text));
                where += string.IsNullOrEmpty(txtBusiNumber.Text) ? "" : string.Format(" {0} like '%{1}%' and", "BusiNumber", CommonUtil.InputText(txtBusiNumber.Text));
              
                where = where.IndexOf("and") > 0 ? where.Substring(0, where.Length - 4) : "";//去除最后一个and
                // Stored before counting so that the count and all later page fetches use the same
                // filter.
                query = where;
                this.page_list.RecordCount = bll.GetCount(query);
                // A new search always restarts at page 1, and the next line fetches it directly
                // with the new filter.
                this.page_list.PageIndex = 1;
                dgvSaleMainList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.SaleMain", "查询失败!", ex, true);
            }
        }

        //点击设置列
        private void btnSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is passed in so the column dialog can edit its columns.
                frmSetDgvCol fsetDgvCol = new frmSetDgvCol(dgvSaleMainList);
                // Load re-applies columns with the same "Query_" + grid name key, so a layout
                // saved here is used again on the next open.
                fsetDgvCol.OuterDgvName = "Query_" + dgvSaleMainList.Name;
                DialogResult dr = fsetDgvCol.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    ///刷新对象【要设置的对象，要配置文件标记】
                    Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvSaleMainList , fsetDgvCol.OuterDgvName,StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }
          //行双击
        private void dgvSaleMainList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, and double-clicking it does not confirm a
            // selection.
            if (e.RowIndex > -1)
            {
                btnSure_Click(null, null);
            }
        }

        //数据源改变时重新绑定
        private void dgvSaleMainList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Sort holds {column, direction}. After Load it is {"TrdTime","desc"}, giving
                // "TrdTime desc", while the designer default {"ID",""} gives "ID ".
                List<JXC_Trd_SaleMain> modelList = bll.GetList(query, page_list.PageIndex,
                page_list.PageSize, dgvSaleMainList.Sort[0] + " " + dgvSaleMainList.Sort[1]);
                dgvSaleMainList.DataSource = modelList;
                page_list.SetBtnState();
                // The "no matching records" notice appears only after a user search, never for the
                // initial load.
                if (modelList.Count <= 0 && isQuery)
                {
                    CommonUtil.ShowInformation("无符合条件的信息！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.SaleMain", "销售信息绑定失败！", ex, true);
            }
        }

        //翻页事件
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // Any page change reruns the fetch with the stored query and the new page index.
            if (!firstEnter) //不是开始进入窗体重绑
            {
                dgvSaleMainList_BindingDataSourceChanged(null, null);
            }
        }
        private void dgvSaleMainList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid confirms the current row, the same as double-clicking it.
            if (e.KeyCode == Keys.Enter)
            {
                btnSure_Click(null, null);
            }
        }

        //格式化列
        private void dgvSaleMainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Each DealType code is mapped to a label. A null value, or a code not listed here, is
            // left unchanged, so the raw number shows. Non-null values must convert to int.
            if (dgvSaleMainList.Columns[e.ColumnIndex].Name == "DealType")
            {
                if (e.Value != null && Convert.ToInt32(e.Value) == (int)Evsatra.Busi.Entity.DealTypeEnum.SaleIO)
                {
                    e.Value = "收银销售";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == (int)Evsatra.Busi.Entity.DealTypeEnum.SaleOrderIO)
                {
                    e.Value = "处方销售";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == (int)Evsatra.Busi.Entity.DealTypeEnum.CashCompensateSell)
                {
                    e.Value = "积分兑换";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == (int)Evsatra.Busi.Entity.DealTypeEnum.CashOrderSell)
                {
                    e.Value = "开方售药";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == (int)Evsatra.Busi.Entity.DealTypeEnum.ClinicOrderOut)
                {
                    e.Value = "门诊发药";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == (int)Evsatra.Busi.Entity.DealTypeEnum.MoveStorageOut)
                {
                    e.Value = "调拨出库";
                }
               
            }
            if (dgvSaleMainList.Columns[e.ColumnIndex].Name == "PayType")
            {
                // Null or empty values display as blank. Any other value is converted to int and
                // looked up through Global.GetPayType.
                if (e.Value == null || string.IsNullOrEmpty(e.Value.ToString()))
                {
                    e.Value = "";
                }
                else
                {
                    e.Value = Global.GetPayType(Convert.ToInt32(e.Value));

                }
            }
            // Unlike DealType, an IDType that is null or not one of the listed certificate types
            // displays as blank.
            if (dgvSaleMainList.Columns[e.ColumnIndex].Name == "IDType")
            {
                if (e.Value != null && Convert.ToInt32(e.Value) == (int)Evsatra.Busi.Entity.CertificateType.ResidencIentity)
                {
                    e.Value = "身份证";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == (int)Evsatra.Busi.Entity.CertificateType.Passport)
                {
                    e.Value = "护照";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == (int)Evsatra.Busi.Entity.CertificateType.OfficerCard)
                {
                    e.Value = "军官证";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == (int)Evsatra.Busi.Entity.CertificateType.HealthInsuranceCard)
                {
                    e.Value = "医保卡";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == (int)Evsatra.Busi.Entity.CertificateType.InoculationCard)
                {
                    e.Value = "接种卡";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == (int)Evsatra.Busi.Entity.CertificateType.StudentCard)
                {
                    e.Value = "学生证";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == (int)Evsatra.Busi.Entity.CertificateType.Others)
                {
                    e.Value = "其它";
                }
                else
                {
                    e.Value = "";
                }
                
            }
        }
        #endregion

        #region  运行
        //窗口启动
        private void frmSaleMain_Load(object sender,EventArgs e)
        {
            try
            {
                // Styles are applied before the saved column layout is re-applied, and both happen
                // before the first data bind.
                StyleSet.SetManageEx(this);
                StyleSet.SetDataGridView(dgvSaleMainList);
                firstEnter = false;

                //重设一下列
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvSaleMainList, "Query_" + dgvSaleMainList.Name, StyleSet.dgvWidth_Emb);

                //界面显示
                DateTime now = CommonService.GetInstance().GetNow();
                // The default range is the month up to the current time returned by CommonService.
                timeSpan1.dtpEndDate.Value = now;
                timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
                // This filter has only the time clause and no trailing " and", so no trimming is
                // needed.
                string where = "";
                where += string.Format(" TrdTime between '{0}' and '{1}' ", this.timeSpan1.StartDate, this.timeSpan1.EndDate.AddMinutes(1));
              
                query = where;
                this.page_list.RecordCount = bll.GetCount(query);
                // Page numbering starts at 1.
                this.page_list.PageIndex = 1; //页从1开始
                //指定排序方式
                dgvSaleMainList.Sort = new string[] { "TrdTime", "desc" };

                dgvSaleMainList_BindingDataSourceChanged(null, null);
                // Focus goes to the grid when it has rows so Enter can confirm at once; otherwise
                // it goes to the sale number box.
                if (dgvSaleMainList.RowCount > 0)
                {
                    dgvSaleMainList.Select();
                }
                else
                    txtSaleNo.Select();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.SaleMain", "窗体初始化失败", ex, true);
            }
        }
        #endregion
    }
}
