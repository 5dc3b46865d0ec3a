/*
 * Shows imported temporary goods rows in a paged, sortable grid and drives the initial-import
 * workflow: Excel import, document standardisation, manual matching through a frmDrgInitialEdit
 * dialog, background auto matching and batch generation. A filter string is built from the saved
 * search text in query, a fixed HandleType test and the batch radio buttons; the grid binding
 * method and the auto-match handler each build the same string. For manual matching, the edit form
 * is handed this list and the selected row; BindNxtValues moves it through rows and
 * BindFrontRecord reselects a row after a rebind. Auto matching loads every filtered row into
 * listAuto, disables the action buttons and runs bgwAuto, whose worker thread writes counter
 * fields that the UI-thread progress handler reads; closing the form sets isStop to end the loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using System.Linq;
namespace Evsatra.Frm.SysManage.DrgBatchInitial
{
    public partial class frmDrgInitialList : frmEdit
    {
        //药品批次初始化
        public frmDrgInitialEdit frmInitialEdit;
        /// <summary>
        /// Service used for the temp-table count and list queries, batch checks and batch
        /// generation.
        /// </summary>
        private JXC_Good_BaseInfoService baseInfoBLL = new JXC_Good_BaseInfoService();
        /// <summary>
        /// Condition built by btnBQuery_Click from the search boxes, with no leading or trailing
        /// "and", or empty when every box is blank. Binding and auto matching both read it, so they
        /// use the text from the last query click, not what is typed now.
        /// </summary>
        private string query = "";
        /// <summary>
        /// A second instance of the same service type; the auto-match loop uses it to take the next
        /// goods code and to add goods records.
        /// </summary>
        private JXC_Good_BaseInfoService BllGoodInfo = new JXC_Good_BaseInfoService();
        /// <summary>
        /// Every filtered temp row, not just the visible page, loaded by btnAutoDrugInitial_Click
        /// before RunWorkerAsync and walked by bgwAuto_DoWork.
        /// </summary>
        private List<JXC_Good_BaseInfoTempEx> listAuto;
        public frmDrgInitialList()
        {
            InitializeComponent();
        }

        #region 事件
        private void frmDrgInitialList_Load(object sender, EventArgs e)
        {
            // Caps the size at the primary screen's working area, because the designer opens this
            // form maximized.
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width,
                                        Screen.PrimaryScreen.WorkingArea.Height);
            StyleSet.SetfrmEdit(this);
            StyleSet.SetDataGridView(dgvDrgInitialList);

            #region 操作提示
            this.lbTitle.Location = new Point(5, 5);
            this.lbTitle.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            lbTitle.ForeColor = Color.White;
            this.lbTitle.Text = "操作提示：第一步.导入药品和批次药品\r\n　　　　　第二步.药品匹配，并确认所需药品均已匹配\r\n　　　　　第三步.生成批次（生成批次后即完成初始化工作）";
            #endregion

            if (baseInfoBLL.GetCountBatch("") > 0)
            {
            }
            // Saved column layout is keyed by "frmDrgInitialList_" plus the grid name;
            // btnSetCol_Click builds the same key, so the two must stay in step.
            frmSetDgvCol.RefreshCoulums(dgvDrgInitialList, "frmDrgInitialList_" + dgvDrgInitialList.Name, StyleSet.dgvWidth_Emb);
            page.PageIndex = 1;
            // Sort must be set before binding, because the binding method joins Sort[0] and
            // Sort[1] into the order text, here "GoodCode asc".
            dgvDrgInitialList.Sort = new string[] { "GoodCode", "asc" };
            // The handler ignores its arguments and rebuilds the filter from the fields, so
            // passing nulls is enough to load page 1.
            dgvDrgInitialList_BindingDataSourceChanged(null, null);
            lbTip.Text = "操作提示:生成批次前请确认所需药品均已匹配！\r\n生成批次后即完成初始化工作";
            // The three-step guide is also shown in a message box each time the form loads.
            CommonUtil.ShowInformation("操作提示:\r\n  第一步.导入药品和批次药品\r\n  第二步.初始化药品，并确认所需药品均已匹配\r\n  第三步.生成批次（生成批次后即完成初始化工作）");
        }
        /// <summary>
        /// 设置列
        /// </summary>
        private void btnSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol setColFrm = new frmSetDgvCol(dgvDrgInitialList);
                setColFrm.OuterDgvName = "frmDrgInitialList_" + dgvDrgInitialList.Name;
                DialogResult result = setColFrm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The layout is reapplied only when the column dialog returns OK; any
                    // exception is logged, not shown.
                    frmSetDgvCol.RefreshCoulums(dgvDrgInitialList, setColFrm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(GetType().Namespace, "设定列出错!", ex);
            }
        }
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The binding method reads page.PageIndex, so this loads the page the pager just
                // moved to.
                dgvDrgInitialList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(GetType().Namespace, "分页改变页出错!", ex);
            }
        }
        private void btnImportExcel_Click(object sender, EventArgs e)
        {
            // The import dialog is opened with IsImportLocal set to false; only an OK result sends
            // the grid back to page 1 in GoodCode order.
            frmImportExcel frmImportExc = new frmImportExcel()
            {
                IsImportLocal=false
            };
            DialogResult result = frmImportExc.ShowDialog();
            if (result == DialogResult.OK)
            {
                page.PageIndex = 1;
                dgvDrgInitialList.Sort = new string[] { "GoodCode", "asc" };
                dgvDrgInitialList_BindingDataSourceChanged(null, null);
            }
        }
        /// <summary>
        /// 初始化药品
        /// </summary>
        private void btnDrugInitial_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh edit form is made on each click and given this list through
                // frmInitialList; it is created before the empty-grid check, so frmInitialEdit is
                // replaced even when nothing is shown.
                frmInitialEdit = new frmDrgInitialEdit();
                frmInitialEdit.frmInitialList = this;
                // Stops before BindNxtValues, which reads SelectedRows[0] and needs a row to
                // exist.
                if (!(dgvDrgInitialList.Rows.Count > 0))
                {
                    MessageBox.Show("没有要初始化的商品记录！");
                    return;
                }
                // true means load the currently selected row rather than the next one.
                BindNxtValues(true);
                // Modal; once it closes, the grid goes back to page 1 in GoodCode order to show
                // any changes.
                frmInitialEdit.ShowDialog();
                page.PageIndex = 1;
                dgvDrgInitialList.Sort = new string[] { "GoodCode", "asc" };
                dgvDrgInitialList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(GetType().Namespace, "初始化商品信息失败！", ex);
            }
        }
        /// <summary>
        /// 自动匹配
        /// </summary>
        private void btnAutoDrugInitial_Click(object sender, EventArgs e)
        {
            try
            {
                // Same filter as the binding method. Example: query "GoodCode like '%12%'" with
                // 有批次 checked gives "GoodCode like '%12%' and  (HandleType=0 or HandleType=1 or
                // HandleType=3)  and IsExitsBatchs=true "; with 所有 checked no batch clause is
                // added.
                string where = query;
                if (!string.IsNullOrEmpty(where))
                {
                    where += " and ";
                }
                where += " (HandleType=0 or HandleType=1 or HandleType=3) ";
                if (rbHaveBatch.Checked)
                {
                    where += " and IsExitsBatchs=true ";
                }
                if (rbNoBatch.Checked)
                {
                    where += " and (IsExitsBatchs=false or IsExitsBatchs is null) ";
                }
                page.RecordCount = baseInfoBLL.GetTempCount(where);

                // This overload takes no page or order, so every filtered row is loaded for the
                // worker, not just the visible page.
                listAuto = baseInfoBLL.GetListTemp(where);
                if (listAuto.Count > 0)
                {
                    // Buttons are disabled before the worker starts and come back in
                    // bgwAuto_RunWorkerCompleted or UpdateControl; with the auto button disabled,
                    // RunWorkerAsync cannot be called again while the worker is busy.
                    btnControl(false);
                    Auto();
                }
                else
                {
                    CommonUtil.ShowInformation("没有检索到匹配数据！");
                }
            }
            catch (Exception ex)
            {
                // Re-enables the buttons when the query or the worker start throws.
                btnControl(true);
                ErrorHandler.LogError(GetType().Namespace, "自动匹配失败！", ex);
            }
        }
        /// <summary>
        /// 生成批次
        /// </summary>
        private void btnBatchInitial_Click(object sender, EventArgs e)
        {
            // Generation is refused while GetCountBatch("") is above zero, so existing batch goods
            // have to be cleared first.
            if (baseInfoBLL.GetCountBatch("") > 0)
            {
                CommonUtil.ShowInformation("初始化前请清空所有批次药品！");
                return;
            }
            bool blok = CommonUtil.ShowQuestion("请确认所需药品均已匹配！！！\r\n生成批次后即完成初始化工作，是否继续？");
            if (!blok)
                return;

            // When GetNGoodExists returns entries, they are listed in frmMsgTxt, and generation
            // continues only if that dialog returns OK.
            var list = baseInfoBLL.GetNGoodExists();
            if (list.Count > 0)
            {
                frmMsgTxt frm = new frmMsgTxt();
                frm.list = list;
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            // InitalBatch reports success as a bool; only on success does the grid go back to page
            // 1 in GoodCode order.
            if (baseInfoBLL.InitalBatch())
            {
                CommonUtil.ShowInformation("批次药品初始化成功！");
                if (baseInfoBLL.GetCountBatch("") > 0)
                {
                }
                page.PageIndex = 1;
                dgvDrgInitialList.Sort = new string[] { "GoodCode", "asc" };
                dgvDrgInitialList_BindingDataSourceChanged(null, null);
            }
            else
            {
                CommonUtil.ShowWarning("批次药品初始化失败！");
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void btnBQuery_Click(object sender, EventArgs e)
        {
            try
            {
                var txt = new SearchCondition();
                txt.Factory = txtBFactory.Text;
                // Same as GQCode.Text, except that a null text becomes an empty string.
                txt.GoodCode = !string.IsNullOrEmpty(GQCode.Text) ? GQCode.Text : string.Empty;
                txt.GoodName = txtBGoodName.Text;
                txt.ApvNo = txtBApvNo.Text;

                string _query = "";//定义一个查询字符串
                // Each non-blank box adds a like clause ending in "and", with its text passed
                // through CommonUtil.InputText; the factory text matches either Factory or
                // FactoryDoCode.
                _query += string.IsNullOrEmpty(txt.Factory) ? "" : string.Format("( {0} like '%{1}%' or {2} like '%{1}%') and", "Factory", CommonUtil.InputText(txt.Factory), "FactoryDoCode");//查询产家或产家简码
                _query += string.IsNullOrEmpty(txt.GoodCode) ? "" : string.Format(" {0} like '%{1}%' and", "GoodCode", CommonUtil.InputText(txt.GoodCode));//查询编码
                _query += string.IsNullOrEmpty(txt.GoodName) ? "" : string.Format(" {0} like  '%{1}%' and", "GoodName", CommonUtil.InputText(txt.GoodName));//查询商品名称
                _query += string.IsNullOrEmpty(txt.ApvNo) ? "" : string.Format(" {0} like '%{1}%' and", "ApvNo", CommonUtil.InputText(txt.ApvNo));//查询批准文号
                // Cuts the last four characters, the final " and". Example: only the name "abc"
                // gives " GoodName like  '%abc%' and", which becomes " GoodName like  '%abc%'".
                // When every box is blank, IndexOf returns -1 and the condition is empty.
                _query = _query.IndexOf("and") > 0 ? _query.Substring(0, _query.Length - 4) : "";
                query = _query;
                // Starts a new search on page 1, so a search while on a later page can't land past
                // the end.
                page.PageIndex = 1;
                dgvDrgInitialList_BindingDataSourceChanged(null, null);
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError(GetType().Namespace, "查询失败！", exp);
            }
        }
        /// <summary>
        /// Holds the four search-box texts while the condition string is built.
        /// </summary>
        private struct SearchCondition
        {
            public string GoodCode;
            public string GoodName;
            public string Factory;
            public string ApvNo;
        }
        /// <summary>
        /// 文档标准化
        /// </summary>
        private void btnGoodStd_Click(object sender, EventArgs e)
        {
            // The same import dialog, opened with IsGoodStd set; an OK result triggers nothing
            // here, and the grid is not rebound.
            frmImportExcel frmImportExc = new frmImportExcel()
            {
                IsGoodStd=true
            };
            DialogResult result = frmImportExc.ShowDialog();
            if (result == DialogResult.OK)
            {
            }
        }
        /// <summary>
        /// 当dgv数据绑定完成后设置操作列的按钮
        /// </summary>
        private void dgvDrgInitialList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Although it is wired to the grid's BindingDataSourceChanged event, this method does
            // the binding itself: it builds the filter, sets the record count, fetches one page in
            // Sort order, assigns DataSource and refreshes the pager buttons.
            try
            {
                string where = query;
                if (!string.IsNullOrEmpty(where))
                {
                    where += " and ";
                }
                where += " (HandleType=0 or HandleType=1 or HandleType=3) ";
                if (rbHaveBatch.Checked)
                {
                    where += " and IsExitsBatchs=true ";
                }
                if (rbNoBatch.Checked)
                {
                    where += " and (IsExitsBatchs=false or IsExitsBatchs is null) ";
                }
                // RecordCount is set before SetBtnState, so the pager's button state uses the
                // current total.
                page.RecordCount = baseInfoBLL.GetTempCount(where);
                // Gets only page.PageIndex at page.PageSize rows (15 in the designer), ordered by
                // text such as "GoodCode asc".
                var list = baseInfoBLL.GetListTemp(where, page.PageIndex, page.PageSize, dgvDrgInitialList.Sort[0] + " " + dgvDrgInitialList.Sort[1]);
                dgvDrgInitialList.DataSource = list;
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(GetType().Namespace, "商品列表绑定出错!", ex);
            }
        }
        /// <summary>
        /// Replaces stored codes with display text, chosen by column name. Bool columns show 是/否 or
        /// 有/无, with null counted as false. Integer columns map known codes, and an unknown code
        /// keeps its raw value (MftDateAccuracy 2 stays "2"); null becomes empty. Some branches
        /// open a new if chain rather than else if, but a column name matches one branch only, so
        /// the result is the same.
        /// </summary>
        private void dgvDrgInitialList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string colName = dgvDrgInitialList.Columns[e.ColumnIndex].Name;
            if (colName == "IsImport")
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
            else if (colName == "MftDateAccuracy")
            {
                if (e.Value != null)
                {
                    // 0 shows 日 and 1 shows 月; ValidPeriodAccuracy below also maps 2 to 无.
                    if (Convert.ToInt32(e.Value) == 0)
                        e.Value = "日";
                    else if (Convert.ToInt32(e.Value) == 1)
                        e.Value = "月";
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (colName == "ValidPeriodAccuracy")
            {
                if (e.Value != null)
                {
                    if (Convert.ToInt32(e.Value) == 0)
                        e.Value = "日";
                    else if (Convert.ToInt32(e.Value) == 1)
                        e.Value = "月";
                    else if (Convert.ToInt32(e.Value) == 2)
                        e.Value = "无";//效期精度
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (colName == "GoodType")//商品类型
            {
                if (e.Value != null)
                {
                    // Type and state names come from Global lookups keyed by the integer value.
                    e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (colName == "State")
            {
                if (e.Value != null)
                {
                    e.Value = Global.GetGoodStateName(Convert.ToInt32(e.Value));
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (colName == "IsFavourable")//是否优先采购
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
            else if (colName == "CommMethod")//提成方式
            {
                if (e.Value != null)
                {
                    // 0 shows 无, 1 按比例提成 and 2 固定金额.
                    if (Convert.ToInt32(e.Value) == 0)
                        e.Value = "无";
                    else if (Convert.ToInt32(e.Value) == 1)
                        e.Value = "按比例提成";
                    else if (Convert.ToInt32(e.Value) == 2)
                        e.Value = "固定金额";
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            if (colName == "IsChinaReame")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "有";
                }
                else
                {
                    e.Value = "无";
                }
            }
            if (colName == "MaintanceFlag")//养护维护标志
            {
                if (e.Value != null)
                {
                    // 0 shows 未维护 and 1 已维护; CuringWay below maps 0, 1 and 2 the same way.
                    if (Convert.ToInt32(e.Value) == 0)
                        e.Value = "未维护";
                    else if (Convert.ToInt32(e.Value) == 1)
                        e.Value = "已维护";
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (colName == "CuringWay")
            {
                if (e.Value != null)
                {
                    if (Convert.ToInt32(e.Value) == 0)
                        e.Value = "无";
                    else if (Convert.ToInt32(e.Value) == 1)
                        e.Value = "巡查养护";
                    else if (Convert.ToInt32(e.Value) == 2)
                        e.Value = "重点养护";
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            if (colName == "IsFirstApvTable")//优先鉴定目录
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "有";
                }
                else
                {
                    e.Value = "无";
                }
            }
            else if (colName == "StorageCdtion")//贮藏条件
            {
                if (e.Value != null)
                {
                    // 0 shows 常温库, 1 阴凉库 and 2 冷藏库.
                    if (Convert.ToInt32(e.Value) == 0)
                        e.Value = "常温库";
                    else if (Convert.ToInt32(e.Value) == 1)
                        e.Value = "阴凉库";
                    else if (Convert.ToInt32(e.Value) == 2)
                        e.Value = "冷藏库";
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (colName == "YBDrgType")//医保药品类别
            {
                if (e.Value != null)
                {
                    // Looks up a model through the service for each formatted cell; when no model
                    // is found, the cell shows empty text.
                    var model = baseInfoBLL.GetModelMediKInd(Convert.ToInt32(e.Value));
                    e.Value = model == null ? string.Empty : model.Name;
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (colName == "StmType")//药材类型
            {
                if (e.Value != null)
                {
                    // Same lookup pattern, through GetModelDLib.
                    var model = baseInfoBLL.GetModelDLib(Convert.ToInt32(e.Value));
                    e.Value = model == null ? string.Empty : model.Name;
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            if (colName == "IsCanRetail")//是否可零售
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
            if (colName == "IsExitsBatchs")//药品是否有批次
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "有";
                }
                else
                {
                    e.Value = "无";
                }
            }
        }

        private void dgvDrgInitialList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header (RowIndex -1) is ignored; on a data row it does what
            // the 药品匹配 button does, on the selected row (grid set to FullRowSelect with single
            // selection).
            if (e.RowIndex < 0) return;
            btnDrugInitial_Click(null, null);
        }
        #endregion
        //上一条，下一条
        public bool BindNxtValues(bool bCurrRow)//是否为当前行，当前行为false则为下一行
        {
            // With 5 rows: row 2 selected and bCurrRow false gives index 3, so IsCanContinue is
            // true and row 3 is selected. Row 4 with bCurrRow true gives 4 == Count-1, so
            // IsCanContinue is false but row 4 is still loaded. Row 4 with bCurrRow false gives 5
            // == Count, which returns false and leaves the edit form's entity as it was.
            int rowIndex = dgvDrgInitialList.SelectedRows[0].Index;
            if (!bCurrRow)
                rowIndex += 1;
            if (rowIndex == dgvDrgInitialList.Rows.Count - 1)//下一条到最后一条，【下一条按钮】不用处理
            {
                frmInitialEdit.IsCanContinue = false;
                dgvDrgInitialList.Rows[rowIndex].Selected = true;
            }
            else if (rowIndex == dgvDrgInitialList.Rows.Count)//点击【下一条按钮】是最后一条，不要作下一行处理
            {
                frmInitialEdit.IsCanContinue = false;
                return false;
            }
            else
            {
                frmInitialEdit.IsCanContinue = true;
                dgvDrgInitialList.Rows[rowIndex].Selected = true;
            }
            // The row is turned into an entity for the edit form, and its index is kept in
            // ValidRowIndex for BindFrontRecord.
            var goodTemp = dgvDrgInitialList.GetModelByRow<Busi.Entity.JXC_Good_BaseInfoTempEx>(dgvDrgInitialList.Rows[rowIndex]);
            frmInitialEdit.EntityGoodTemp = goodTemp;
            frmInitialEdit.ValidRowIndex = rowIndex;
            return true;
        }
        //当数据保存后有效记录位置未发生变化，只改变化了数据源，故需此方法重绑数据定位
        public void BindFrontRecord()
        {
            // An edit form is created when none exists yet, so ValidRowIndex can be read; a
            // negative index selects nothing.
            frmInitialEdit = frmInitialEdit ?? new frmDrgInitialEdit();
            int rowIndex = frmInitialEdit.ValidRowIndex;
            if (rowIndex < 0) return;
            // The stored index is applied to the rows as they are after the rebind.
            dgvDrgInitialList.Rows[rowIndex].Selected = true;
        }
        #region 自动匹配
        private void Auto()
        {
            int workType = 1;
            // RunWorkerAsync raises bgwAuto_DoWork on a thread-pool thread.
            bgwAuto.RunWorkerAsync(workType);
        }
        /// <summary>
        /// 根据参数绑定商品信息到新的汇总表中
        /// </summary>
        /// <returns></returns>
        private List<JXC_Good_BaseInfoTemp> BindListInfo(string ApvNo, string BarCode)
        {
            // Sends the upper-cased approval number first, then seven empty strings, 1, 50 and an
            // empty string, to WebServiceSet.loadGoodInfo.
            object[] args = { ApvNo.ToUpper(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 1, 50,""};
            XmlDocument doc = WebServiceSet.loadGoodInfo(args);
            List<JXC_B_MonCodeMap> listMonCodeMap = new List<JXC_B_MonCodeMap>();
            // GetBzGoods turns the returned XML into candidate goods entities.
            return WebServiceSet.GetBzGoods(doc, ref listMonCodeMap);
        }


        /// <summary>
        /// These counters are written on the worker thread and read on the UI thread by
        /// bgwAuto_ProgressChanged; surplus counts the rows processed so far.
        /// </summary>
        int surplus = 0;
        int total = 0;
        int matchNum = 0;
        /// <summary>
        /// isFinish is set only when the loop runs to the end; isStop is set by FormClosing.
        /// </summary>
        bool isFinish = false;
        bool isStop = false;
        private void bgwAuto_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // total, surplus and matchNum are reset at the start of every run.
                total = listAuto.Count;
                surplus = 0;
                matchNum = 0;
                foreach (var item in listAuto)
                {
                    // Checked before each row; returning here skips isFinish, so
                    // RunWorkerCompleted re-enables the buttons but shows no completion message.
                    if (isStop)
                        return;
                    // Counted before matching, so progress moves forward whether or not the row
                    // matches.
                    surplus++;
                    //匹配
                    if (!string.IsNullOrEmpty(item.ApvNo))
                    {
                        //药品数据匹配
                        if (Global.GetGoodTypeName(item.GoodType).Equals("药品"))
                        {
                            // Only rows with an approval number whose type name is 药品 are looked
                            // up; the approval number goes through baseInfoBLL.IsNumber before the
                            // lookup.
                            var _listTemp = BindListInfo(baseInfoBLL.IsNumber(item.ApvNo), "");
                            if (_listTemp.Count > 0)
                            {
                                foreach (var itemTemp in _listTemp)
                                {
                                    // Candidates are tried in order; the first one isCanMatch
                                    // accepts is used, and the break below skips the rest.
                                    if (baseInfoBLL.isCanMatch(item, itemTemp))
                                    {
                                        #region 自动匹配成功
                                        //创建商品实体
                                        JXC_Good_BaseInfo goodInfo = new JXC_Good_BaseInfo();
                                        // The new instance is replaced by item, so the fields
                                        // below start from the temp row's own values.
                                        goodInfo = item;
                                        var user = Global.GetInstance().UserInfo;
                                        goodInfo.CreateTime = CommonService.GetInstance().GetNow();

                                        goodInfo.EditTime = CommonService.GetInstance().GetNow();
                                        goodInfo.EditUserID = user.ID;
                                        goodInfo.EditUserName = user.UserName;

                                        goodInfo.AddType = 2;//代表自动匹配

                                        // A new goods code is taken, and the temp row's old code
                                        // is kept in _goodCode so that row can be found again
                                        // after Add.
                                        string newCode = BllGoodInfo.GetMaxGoodCode(0);//商品是药品类型
                                        string _goodCode = goodInfo.GoodCode;
                                        goodInfo.GoodCode = newCode;

                                        // The temp row's barcode is kept when present; otherwise
                                        // the candidate's is used.
                                        if (!string.IsNullOrEmpty(item.GoodBarCode))
                                        {
                                            goodInfo.GoodBarCode = item.GoodBarCode;
                                        }
                                        else
                                        {
                                            goodInfo.GoodBarCode = itemTemp.GoodBarCode;
                                        }

                                        #region ------
                                        //药品信息
                                        goodInfo.Style = item.Style;

                                        // The name falls back to the candidate's product name,
                                        // which must happen before DoCode is derived from GoodName
                                        // below.
                                        if (string.IsNullOrEmpty(goodInfo.GoodName))
                                        {
                                            goodInfo.GoodName = itemTemp.ProductName;
                                        }

                                        if (string.IsNullOrEmpty(goodInfo.ProductName))
                                        {
                                            goodInfo.ProductName = itemTemp.ProductName;
                                        }

                                        goodInfo.DoCode = ConvertToPy.GetSpellStringLower(goodInfo.GoodName, true);//拼音简码				

                                        goodInfo.DrugType = item.DrugType;//药品类型

                                        goodInfo.ValidPeriodAccuracy = item.ValidPeriodAccuracy;//效期精度

                                        //厂家
                                        goodInfo.ProductName = itemTemp.ProductName;
                                        // FactoryDoCode is derived from the factory name just
                                        // taken from the candidate, so it has to come after this
                                        // line.
                                        goodInfo.Factory = itemTemp.Factory;
                                        goodInfo.FactoryDoCode = ConvertToPy.GetSpellStringLower(goodInfo.Factory, true);

                                        // Approval number, dosage forms, units, conversion rate
                                        // and standard code are all taken from the candidate,
                                        // replacing the temp row's values.
                                        goodInfo.ApvNo = itemTemp.ApvNo;//批准文号
                                        goodInfo.DoesType = itemTemp.DoesType;//药品剂型
                                        goodInfo.BaseStyle = itemTemp.BaseStyle;//基本剂型

                                        goodInfo.Unit = itemTemp.Unit;//单位
                                        goodInfo.ConvertRate = itemTemp.ConvertRate;//转换系数
                                        goodInfo.MinUnit = itemTemp.MinUnit;//制剂单位

                                        goodInfo.GoodStdCode = itemTemp.GoodStdCode;//商品编码
                                        #endregion

                                        // The temp row is updated only when Add succeeds:
                                        // NewGoodCode gets the new code and HandleType becomes 2,
                                        // which is outside the 0/1/3 filter, so the row leaves the
                                        // grid and later auto runs.
                                        if (BllGoodInfo.Add(goodInfo))
                                        {
                                            //自动匹配成功后修改临时表商品相关状态
                                            var setdb = new CommonService();
                                            // Single quotes in the old code are doubled inside the
                                            // quoted literal, and a null code becomes ''.
                                            string _setWhere = "GoodCode='" + (_goodCode ?? string.Empty).Replace("'", "''") + "'";
                                            setdb.UpdateFieldValue("jxc_good_baseinfotemp", "NewGoodCode", string.Format("'{0}'", newCode.ToString()), _setWhere);
                                            setdb.UpdateFieldValue("jxc_good_baseinfotemp", "HandleType", "2", _setWhere);
                                        }
                                        matchNum++;
                                        break;
                                        #endregion
                                    }
                                }
                            }
                        }
                    }
                    // Integer percentage, for example 3 of 8 rows gives 300/8 = 37; total is above
                    // zero because the worker is started only when listAuto has rows.
                    bgwAuto.ReportProgress((surplus * 100 / total), surplus);
                }
                isFinish = true;
            }
            catch (Exception ex)
            {
                // On an exception the error is shown and the buttons are re-enabled through
                // UpdateControl, which moves that step to the UI thread.
                CommonUtil.ShowError("自动匹配失败:" + ex.Message);
                UpdateControl();
            }
        }
        private void bgwAuto_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread once DoWork returns by any path, so the buttons come back
            // after a stop, an error or a full run.
            btnControl(true);
            if (isFinish)
            {
                CommonUtil.ShowInformation("自动匹配完成！其余未匹配数据请手工进行匹配！");
            }
        }

        private void bgwAuto_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Reads the shared counter fields rather than e.UserState; the percentage stays within
            // the progress bar's default 0–100 range.
            lbltotal.Text = string.Format("总数：{0}", total);
            lblCruentNum.Text = string.Format("当前数：{0}", surplus);
            lblMatchNum.Text = string.Format("已匹配数：{0}", matchNum);
            progressBar.Value = e.ProgressPercentage;//给进度条赋值

        }
        private delegate void delegateUpdateControl();
        /// <summary>
        /// Called from the worker thread, it re-runs itself on the UI thread through Invoke, where
        /// btnControl can touch the buttons.
        /// </summary>
        private void UpdateControl()
        {
            if (this.InvokeRequired)
            {
                delegateUpdateControl updateControl = new delegateUpdateControl(UpdateControl);
                this.Invoke(updateControl);
            }
            else
            {
                btnControl(true);
            }
        }
        /// <summary>
        /// Toggles the seven action buttons; the pager, radio buttons and search boxes stay enabled
        /// while the worker runs.
        /// </summary>
        private void btnControl(bool isEnable)
        {
            btnBQuery.Enabled = isEnable;
            btnSetCol.Enabled = isEnable;
            btnAutoDrugInitial.Enabled = isEnable;
            btnImportExcel.Enabled = isEnable;
            btnDrugInitial.Enabled = isEnable;
            btnGoodStd.Enabled = isEnable;
            btnBatchInitial.Enabled = isEnable;
        }
        #endregion

        private void frmDrgInitialList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The worker checks this flag before each row, so it stops after the current row,
            // without the completion message.
            isStop = true;
        }
    }
}
