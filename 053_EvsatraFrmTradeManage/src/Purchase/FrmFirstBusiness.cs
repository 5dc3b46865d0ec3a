/*
 * Shows a pageable grid of drug first-approval records for the goods codes a caller passes in, and
 * lets the user audit them one at a time or in bulk, cancel an audit, view details, or preview
 * three FastReport reports. All grid loads share one SQL filter string, query: Load builds it from
 * listGoodCode, search rebuilds it, and dgvExGoodApvInfo_DataSourceChanged recounts, fetches the
 * current page and rebinds. Selecting a row enables audit or cancel-audit according to the
 * record's ChkState. Each successful audit removes that code from listGoodCode, and the form
 * closes with OK once the list is empty or the bulk dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using System.IO;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.DrugApv;
using Evsatra.Frm.GSPManage.DrugApv;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// Dialog form based on frmManage; the caller sets listGoodCode and OperationFrom before it
    /// loads, because Load reads both.
    /// </summary>
    public class FrmFirstBusiness : Evsatra.Base.UserCrl.BaseForm.frmManage
    {
        private DrugApvService bllDAS = new DrugApvService();
        /// <summary>
        /// Record for the row being worked on. RecordValid sets it from the grid and
        /// GetGoodBaseInfo replaces it with a fresh copy from the service, so the detail and audit
        /// handlers must call them in that order.
        /// </summary>
        private JXC_Good_FirstApvTable EntityApvT; // 药品首营信息
        /// <summary>
        /// Records on the current grid page, replaced on every rebind.
        /// </summary>
        private List<JXC_Good_FirstApvTable> listApv = null;
        /// <summary>
        /// One report object shared by the three preview buttons; each click loads its own template
        /// into it before registering data.
        /// </summary>
        private FastReport.Report report1 = new FastReport.Report();
        /// <summary>
        /// Goods codes still awaiting first approval. The audit handler removes codes from it, and
        /// the search handler builds its filter from it, so it must be set before a search.
        /// </summary>
        public List<string> listGoodCode { get; set; }//需要添加首营的药品编码
        /// <summary>
        /// SQL WHERE fragment shared by the count, the paging load and the ledger report. It starts
        /// empty and Load only adds to it when listGoodCode has entries.
        /// </summary>
        private string query = string.Empty;
        private CommonHandle commonHandle = new CommonHandle();

        /// <summary>
        /// 全选或者全不选标志
        /// </summary>
        private bool chkSelectState = false;

        /// <summary>
        /// 进入药品首营页面的标识,调用该界面的地方
        /// 3一键采购中的需要补录首营信息传3
        /// </summary>
        public int OperationFrom = 0;

        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SplitContainer splitContainer1;
        private GoodQuery txtBCode;
        private TextBoxEx txtGoodCode;
        private TextBoxEx textBoxEx1;
        private Button btnBSearch;
        private Label labelBase10;
        private SplitContainer splitContainer2;
        private WinFormPager pageMain;
        private ComboBoxEx cbPageSize;
        private Button btnBEdit;
        private Button btnBDel;
        private Button btnBDetail;
        private DataGridViewEx dgvExGoodApvInfo;
        private Button btnBase3;
        private Button btnBase2;
        private Button btnBase1;
        private Button btnOneKeyEdit;
        private DataGridViewCheckBoxColumn SelfSelect;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn GoodCode;
        private DataGridViewTextBoxColumn GoodName;
        private DataGridViewTextBoxColumn ProductName;
        private DataGridViewTextBoxColumn RptDate;
        private DataGridViewTextBoxColumn QltyStandard;
        private DataGridViewTextBoxColumn MngLeaderViews;
        private DataGridViewTextBoxColumn MngLeaderName;
        private DataGridViewTextBoxColumn MngLeaderSignDate;
        private DataGridViewTextBoxColumn BuyInUserViews;
        private DataGridViewTextBoxColumn BuyInUserName;
        private DataGridViewTextBoxColumn BuyInUserSignDate;
        private DataGridViewTextBoxColumn BuyInMngDeptViews;
        private DataGridViewTextBoxColumn BuyInMngDeptUserName;
        private DataGridViewTextBoxColumn BuyInMngDeptSignDate;
        private DataGridViewTextBoxColumn QltyDeptViews;
        private DataGridViewTextBoxColumn QltyDeptUserName;
        private DataGridViewTextBoxColumn QltyDeptSignDate;
        private DataGridViewTextBoxColumn LabelReadmeCase;
        private DataGridViewTextBoxColumn QltyStdChangeCase;
        private DataGridViewTextBoxColumn QltyQueryCase;
        private DataGridViewTextBoxColumn InQltyChkCase;
        private DataGridViewTextBoxColumn CreateTime;
        private DataGridViewTextBoxColumn EditUserID;
        private DataGridViewTextBoxColumn EditUserName;
        private DataGridViewTextBoxColumn EditTime;

        public FrmFirstBusiness()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies the grid style, arranges the buttons for the calling context, builds the initial
        /// filter and binds the first page.
        /// </summary>
        private void FrmFirstBusiness_Load(object sender, EventArgs e)
        {
            StyleSet.SetDataGridView(dgvExGoodApvInfo);

            // Outside the bulk-audit context the 75-pixel one-key button at x=3 is hidden, and the
            // three buttons to its right move left by 75 to close the gap: audit goes from 79 to
            // 4, cancel from 155 to 80, and detail from 231 to 156.
            if (OperationFrom == 3)
            {
                btnOneKeyEdit.Visible = true;
            }
            else
            {
                btnOneKeyEdit.Visible = false;
                btnBEdit.Left = btnBEdit.Left - 75;
                btnBDel.Left = btnBDel.Left - 75;
                btnBDetail.Left = btnBDetail.Left - 75;
            }

            if (this.listGoodCode != null && this.listGoodCode.Count > 0)
            {
                // Quotes each code through SqlText and keeps only unaudited rows (ChkState 0 or
                // null). For example, codes A and O'B give GoodCode in ('A','O''B'). The += acts
                // as an assignment on first load because query starts empty.
                query += string.Format(" JXC_Good_FirstApvTable.GoodCode in ('{0}') and (ChkState = 0 or ChkState is null) ",
                           string.Join("','", this.listGoodCode.Select(c => SqlText(c))));
            }
            // The count is set here and set again inside the rebind call that follows.
            pageMain.RecordCount = bllDAS.GetCount(query);
            dgvExGoodApvInfo_DataSourceChanged(null, null);
        }

        /// <summary>
        /// 绑定表头
        /// </summary>
        private void BindDgvHeader()
        {
            // Reloads saved column settings for this grid under the key "frmDrugApv_" plus the
            // grid name.
            frmSetDgvCol.RefreshCoulums(dgvExGoodApvInfo, "frmDrugApv_" + dgvExGoodApvInfo.Name, StyleSet.dgvWidth_Emb);
        }

        /// <summary>
        /// 绑定数据行
        /// </summary>
        private void BindDgvList()
        {
            // Column 0 is the SelfSelect checkbox. It only matters for bulk audit, so it stays
            // hidden unless OperationFrom is 3.
            if(OperationFrom != 3) 
                this.dgvExGoodApvInfo.Columns[0].Visible = false;
        }

        #region 公共方法

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal; null passes
            // through as null. For example, O'B becomes O''B.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 验证是否选择了信息
        /// </summary>
        /// <returns></returns>
        private bool RecordValid()
        {
            bool result;
            // Needs a current row and a model behind the first selected row. On success it stores
            // the current row's model in EntityApvT; on failure it shows a message and returns
            // false.
            if (dgvExGoodApvInfo.CurrentRow == null)
            {
                CommonUtil.ShowInformation("请选择要操作的行！");
                result = false;
            }
            else if (dgvExGoodApvInfo.GetModelByRow<JXC_Good_FirstApvTable>(dgvExGoodApvInfo.SelectedRows[0]) == null)
            {
                CommonUtil.ShowInformation("选择行数据无效！");
                result = false;
            }
            else
            {
                this.EntityApvT = dgvExGoodApvInfo.GetModelByRow<JXC_Good_FirstApvTable>(dgvExGoodApvInfo.CurrentRow);
                result = true;
            }
            return result;
        }

        /// <summary>
        /// 获取药品信息
        /// </summary>
        /// <returns></returns>
        private JXC_Good_BaseInfo GetGoodBaseInfo()
        {
            JXC_Good_BaseInfo EntityGood = new JXC_Good_BaseInfo();
            if (dgvExGoodApvInfo.SelectedRows.Count > 0)
            {
                // Reloads the record by ID instead of using the grid copy, then loads the goods by
                // the record's GoodCode. With no selected row, it returns a new empty goods
                // object.
                EntityApvT = bllDAS.GetModel(dgvExGoodApvInfo.GetModelByRow<JXC_Good_FirstApvTable>(dgvExGoodApvInfo.SelectedRows[0]).ID);
                EntityGood = bllDAS.GetModelGood(EntityApvT.GoodCode);
            }
            // Only shows a message. The object is still returned, and callers stop only when it is
            // null.
            if (EntityGood == null || string.IsNullOrEmpty(EntityGood.GoodCode))
            {
                CommonUtil.ShowInformation(string.Format("药品首营{0}无效", EntityApvT.ID));
            }
            return EntityGood;
        }



        #endregion


        #region 页面事件方法
        //分页重新载入
        private void pageMain_PageIndexChanged(object sender, EventArgs e)
        {
            // Rebinds the grid whenever the pager moves to another page.
            dgvExGoodApvInfo_DataSourceChanged(null, null);
        }

        #region 按钮事件
        /// <summary>
        /// 预览-首营药品审批记录
        /// 遵循GSP要求，药品经营企业应建立首次经营药品审批体系，经企业法定代表人或企业负责人批准后，方可从药品供应商采购药品。新药品也应纳入审批范围。
        /// 药品首次经营审批，由采购部门提出申请，企业设定的有关部门共同审批合格后，方可购进。
        /// 药品首次经营审批资料应当包括药品经营企业采购首营品种申请表、审批表，药品生产企业或药品供应商的生产或经营资格证明材料（如《药品生产许可证》《药品经营许可证》等复印件），加盖供应商原印章，
        /// 药品生产企业或药品供应商的营业执照（复印件），加盖供应商原印章，企业执行药品质量标准等资料。中药材审批资料包括地：县级药品监督管理部门出具的《中药材经营资质证明》及复印件，
        /// 《营业执照》及复印件，《药材采购合同》，《药材供货方与收货单位现场质量验收单》。中药饮片审批资料包括生产或经营企业的相关资质证明文件。审核提供资质的合法有效性，采购渠道的合规性。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBase1_Click(object sender, EventArgs e)
        {
            // Disables the button while the report opens so repeated clicks do nothing; it is
            // re-enabled after the try/catch, even after an error.
            btnBase1.Enabled = false;
            try
            {
                string FileName;
                FileName = System.Windows.Forms.Application.StartupPath + "\\FstRptTemplate\\frmDrugApv_1.frx";
                if (!File.Exists(FileName))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                }
                else
                {
                    // The default filter " 1 = 0" matches no rows, so the report is empty unless a
                    // valid current row replaces it.
                    string strFilter = " 1 = 0";
                    if (dgvExGoodApvInfo.Rows.Count == 0 || dgvExGoodApvInfo.CurrentRow == null)
                    {
                        CommonUtil.ShowWarning("请选择药品首营记录");
                    }
                    else
                    {
                        if (dgvExGoodApvInfo.CurrentRow.Index > -1)
                        {
                            // Filters the approval-table report to the selected row's GoodCode,
                            // quoted through SqlText.
                            strFilter = " jxc_good_firstapvtable.GoodCode = '" + SqlText(dgvExGoodApvInfo.CurrentRow.Cells["GoodCode"].Value.ToString()) + "'";
                        }
                        DataSet ds = bllDAS.getDataSetByReport(strFilter, "");
                        // The template is loaded first so the dataset is registered under the name
                        // JXC_Good_FirstApvTable on the newly loaded report.
                        report1.Load(FileName);
                        report1.RegisterData(ds, "JXC_Good_FirstApvTable");
                        report1.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "预览首营药品审批记录时出错", ex, true);
            }
            btnBase1.Enabled = true;
        }

        /// <summary>
        /// 预览-药品质量档案台账
        /// 建立首营药品质量档案，包括随货质量跟踪资料、在库期间养护检查有关质量情况记录。
        /// 中药饮片包（零）装必须印有或者贴有标签。
        /// 中药饮片标签必须注明品名、规格、产地、生产企业等，实施批准文号管理的中药饮片还应注明批准文号。
        /// 其他药品的包装、标签、说明书、外观要求及检验报告甚至除中药饮片以外的动植物药和民族药材。
        /// 在收货验收、配送、陈列检查、储存保管过程中如需开启检验应有记录；
        /// 养护检查时如发现异常情况应有效期估算、重量不足、破损、短装、动摇或商标、标记脱落数量变大、异味、变色、霉烂等检查记录。
        /// 应当对库存药品定期进行养护检查，及时了解和掌握库存药品的质量状况，重点养护品种、类别及养护方法应在计算机系统中设置，养护员应当按照养护计划对库存药品的外观、包装等质量状况进行detail（fas）的检查，并根据检查结果及时填写养护记录；对质量可疑的药品应当及时通知质量管理人员进行复查，发现有问题的药品应当放置于不合格药品区，禁止销售，并采取相应措施。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBase3_Click(object sender, EventArgs e)
        {
            btnBase3.Enabled = false;
            try
            {
                string FileName;
                FileName = System.Windows.Forms.Application.StartupPath + "\\FstRptTemplate\\frmDrugApv_3.frx";
                if (!File.Exists(FileName))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                }
                else
                {
                    string strFilter = " 1 = 0";
                    if (dgvExGoodApvInfo.Rows.Count == 0 || dgvExGoodApvInfo.CurrentRow == null)
                    {
                        CommonUtil.ShowWarning("请选择药品首营记录");
                    }
                    else
                    {
                        if (dgvExGoodApvInfo.CurrentRow.Index > -1)
                        {
                            // This report reads the quality-files table, so the filter names that
                            // table and the dataset is registered as jxc_gsp_qualityfiles.
                            strFilter = " JXC_Gsp_QualityFiles.GoodCode = '" + SqlText(dgvExGoodApvInfo.CurrentRow.Cells["GoodCode"].Value.ToString()) + "'";
                        }
                        DataSet ds = bllDAS.getDataSetByReportQuality(strFilter, "");
                        report1.Load(FileName);
                        report1.RegisterData(ds, "jxc_gsp_qualityfiles");
                        report1.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "预览药品质量档案台账时出错", ex, true);
            }
            btnBase3.Enabled = true;
        }

        /// <summary>
        /// 预览-首营药品台账
        /// 药品经营企业药品首营审核表和药品采购员情况审批表。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBase2_Click(object sender, EventArgs e)
        {
            btnBase2.Enabled = false;
            try
            {
                var FileName = System.Windows.Forms.Application.StartupPath + "\\FstRptTemplate\\frmDrugApv_2.frx";
                if (!File.Exists(FileName))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                }
                else
                {
                    // Uses the form's current query rather than the selected row, so the ledger
                    // covers every record matching the active filter.
                    DataSet ds = bllDAS.getDataSetByReport(query, "");
                    report1.Load(FileName);
                    report1.RegisterData(ds, "JXC_Good_FirstApvTable");
                    report1.Show();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "预览首营药品台账时出错", ex, true);
            }
            btnBase2.Enabled = true;
        }

        private void btnBSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Always limits results to listGoodCode and unaudited rows, and adds a LIKE match
                // when a goods code is entered. For example, codes A,B with input 12 give GoodCode
                // in ('A','B') and (ChkState = 0 or ISNULL(ChkState)) and
                // JXC_Good_FirstApvTable.GoodCode like '%12%'.
                if (!string.IsNullOrEmpty(txtBCode.GCode))
                {
                    query = string.Format(" JXC_Good_FirstApvTable.GoodCode in ('{0}') and (ChkState = 0 or ISNULL(ChkState)) ",
                           string.Join("','", this.listGoodCode.Select(c => SqlText(c)))) 
                            +
                            string.Format(" and {0} like '%{1}%' ", "JXC_Good_FirstApvTable.GoodCode", CommonUtil.InputText(txtBCode.GCode));
                }
                else
                {
                    query = string.Format(" JXC_Good_FirstApvTable.GoodCode in ('{0}') and (ChkState = 0 or ISNULL(ChkState)) ",
                            string.Join("','", this.listGoodCode.Select(c => SqlText(c))));
                }

                // Resets the record count for the new filter before rebinding from the current
                // page index.
                pageMain.RecordCount = bllDAS.GetCount(query);
                dgvExGoodApvInfo_DataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "药品首营信息查询失败！", ex, true);
            }
        }

        private void btnBDetail_Click(object sender, EventArgs e)
        {
            if (RecordValid())
            {
                // Opens the approval dialog with OperType 2, passing the goods record and the
                // freshly loaded approval record; the result is ignored.
                frmDrgFstApv frm = new frmDrgFstApv();
                frm.Text += "详细信息";
                frm.EntityGoodInfo = GetGoodBaseInfo(); ;
                if (frm.EntityGoodInfo == null) return;
                frm.EntityFirstApv = EntityApvT;
                frm.OperType = 2;
                frm.GoodType = frm.EntityGoodInfo.GoodType;
                frm.ShowDialog();
            }
        }

        private void btnBEdit_Click(object sender, EventArgs e)
        {


            // Opens the approval dialog with OperType 1 for the selected record, then updates the
            // grid and the pending list based on the dialog result.
            if (RecordValid())
            {

                frmDrgFstApv frm = new frmDrgFstApv();
                frm.EntityGoodInfo = GetGoodBaseInfo();
                if (frm.EntityGoodInfo == null) return;
                frm.EntityFirstApv = EntityApvT;
                frm.OperType = 1;
                frm.GoodType = frm.EntityGoodInfo.GoodType;
                frm.EntityFirstApv = EntityApvT;
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // On OK, replaces the selected row with the entity returned by the dialog and
                    // sets the buttons by its ChkState, the same rule
                    // dgvExGoodApvInfo_SelectionChanged uses.
                    dgvExGoodApvInfo.UpdateRow(dgvExGoodApvInfo.SelectedRows[0].Index, frm.EntityFirstApv);
                    if (frm.EntityFirstApv.ChkState)
                    {
                        btnBEdit.Enabled = false;
                        btnBDel.Enabled = true;
                    }
                    else
                    {
                        btnBEdit.Enabled = true;
                        btnBDel.Enabled = false;
                    }

                    // The code is dropped from the pending list. When none remain, the form
                    // returns OK to its caller; otherwise the search reruns, and the audited
                    // record leaves the grid because the filter keeps only unaudited rows.
                    var goodCode = dgvExGoodApvInfo.SelectedRows[0].Cells["GoodCode"].Value;
                    listGoodCode.Remove(goodCode.ToString());
                    if (listGoodCode.Count == 0)
                        this.DialogResult = DialogResult.OK;
                    else
                        btnBSearch_Click(null, null);
                }
                else if (result == DialogResult.Retry)
                {
                    // Retry from the dialog is treated as a failed update and only shows a
                    // message.
                    CommonUtil.ShowInformation(string.Format("该药品首营信息更新失败！", frm.EntityFirstApv.ID.ToString()));
                }
            }
        }

        private void btnBDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (RecordValid())
                {
                    
                    string strApvID = dgvExGoodApvInfo.GetModelByRow<JXC_Good_FirstApvTable>(dgvExGoodApvInfo.SelectedRows[0]).ID.ToString();
                    JXC_Good_FirstApvTable entityFirstApv = dgvExGoodApvInfo.GetModelByRow<JXC_Good_FirstApvTable>(dgvExGoodApvInfo.CurrentRow);
                    // The confirmation defaults to the second button, Cancel, so pressing Enter
                    // does not cancel the audit.
                    DialogResult result = MessageBox.Show(string.Format("商品首营信息取消审核后需要重新审核，确定取消供应商：({0})首营信息的审核吗？", entityFirstApv.GoodName), "商品首营信息取消审核提示", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);

                    int idx = dgvExGoodApvInfo.CurrentRow.Index;

                    if (result == DialogResult.OK)
                    {
                        // Cancelling an audit clears ChkState and the four signer names. Only if
                        // that update succeeds is the goods record's IsFirstApvTable flag cleared,
                        // the row refreshed, and the buttons reset through the selection handler.
                        entityFirstApv.ChkState = false;
                        entityFirstApv.BuyInUserName = string.Empty;
                        entityFirstApv.BuyInMngDeptUserName = string.Empty;
                        entityFirstApv.QltyDeptUserName = string.Empty;
                        entityFirstApv.MngLeaderName = string.Empty;
                        if (bllDAS.Update(entityFirstApv))
                        {
                            JXC_Good_BaseInfo entityGood = new JXC_Good_BaseInfo();
                            entityGood = bllDAS.GetModelGood(entityFirstApv.GoodCode);
                            entityGood.IsFirstApvTable = false;
                            bllDAS.UpdateGood(entityGood);
                            CommonUtil.ShowInformation(string.Format("药品{0}--{1}的首营审批取消审核成功！", entityFirstApv.GoodCode, entityFirstApv.GoodName));
                            dgvExGoodApvInfo.UpdateRow(dgvExGoodApvInfo.SelectedRows[0].Index, entityFirstApv);
                            dgvExGoodApvInfo_SelectionChanged(null, null);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "该药品首营审批取消审核失败！", ex, true);
            }
        }

        private void btnOneKeyEdit_Click(object sender, EventArgs e)
        {
            var apvids = new List<string>();
            var goodCodes = new List<string>();
            // Scans every grid row and treats a checkbox as ticked when its value, as a lowercase
            // string, is "true". A null ID or code is added as "", so the two lists stay aligned
            // by index.
            for (var i = 0; i < dgvExGoodApvInfo.Rows.Count; i++)
            {
                var chk = dgvExGoodApvInfo.Rows[i].Cells["SelfSelect"];
                if (chk != null && Convert.ToString(chk.Value).ToLower().Equals("true"))
                {
                    var id = dgvExGoodApvInfo.Rows[i].Cells["ID"].Value;
                    var gc = dgvExGoodApvInfo.Rows[i].Cells["GoodCode"].Value;
                    apvids.Add(id == null ? "" : id.ToString());
                    goodCodes.Add(gc == null ? "" : gc.ToString());
                }
            }
            if (apvids.Count > 0)
            {
                var fme = new frmDrgOneKeyFstApv
                {
                    listApvIds = apvids,
                    listGoodCodes = goodCodes
                };
                // If the bulk dialog returns OK, this form also closes with OK.
                DialogResult result = fme.ShowDialog();
                if (result == DialogResult.OK)
                    this.DialogResult = DialogResult.OK;
            }
            else
                MessageBox.Show("请选择需要审核的项", "提示");
        }

        #endregion

        #region 绑定数据源

        /// <summary>
        /// 绑定数据源
        /// </summary>
        private void dgvExGoodApvInfo_DataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Recounts with the shared filter, loads the current page ordered by GoodCode,
                // binds it, re-applies checkbox visibility, and refreshes the pager buttons.
                pageMain.RecordCount = bllDAS.GetCount(query);
                listApv = bllDAS.GetList(query, pageMain.PageIndex, pageMain.PageSize, "GoodCode");
                dgvExGoodApvInfo.DataSource = listApv;

                BindDgvList();
                pageMain.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage.Purchase", "药品首营信息绑定失败！", ex, true);
            }
        }

        /// <summary>
        /// 选中行变化时更新按钮状态
        /// </summary>
        private void dgvExGoodApvInfo_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // An audited record enables only cancel-audit, and an unaudited one enables only
                // audit. With no current row, the buttons keep their state.
                DataGridViewRow dr = dgvExGoodApvInfo.CurrentRow;
                if (dr != null)
                {
                    JXC_Good_FirstApvTable entityFirstApvT = dgvExGoodApvInfo.GetModelByRow<JXC_Good_FirstApvTable>(dr);
                    if (entityFirstApvT.ChkState == true)
                    {
                        btnBEdit.Enabled = false;
                        btnBDel.Enabled = true;
                    }
                    else
                    {
                        btnBEdit.Enabled = true;
                        btnBDel.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "数据源更新出错！", ex, true);
            }
        }
        

        private void dgvExGoodApvInfo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking any data column except the first opens the detail dialog. Clicking the
            // checkbox column flips its value in code, because both the column and the grid are
            // read-only.
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex > 0)
                    btnBDetail_Click(null, null);
                else
                {
                    var cell = dgvExGoodApvInfo.Rows[e.RowIndex].Cells["SelfSelect"];
                    if (cell != null)
                    {
                        cell.Value = !Convert.ToBoolean(cell.Value);
                    }
                }
            }
            // Clicking the checkbox column header flips the shared select-all flag and writes it
            // to every row. The first click ticks all rows, the next clears them all.
            if (e.RowIndex == -1 && e.ColumnIndex == 0)
            {
                chkSelectState = !chkSelectState;
                for (int i = 0; i < dgvExGoodApvInfo.RowCount; i++)
                {
                    var cell = dgvExGoodApvInfo.Rows[i].Cells["SelfSelect"];
                    if (cell != null) cell.Value = chkSelectState;
                }
            }
        }
        #endregion
        #endregion


        private void dgvExGoodApvInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Formats display text by column name: supplier type codes map to fixed labels,
            // Settlement is looked up by ID in the StmMode data dictionary on every formatted
            // cell, and the boolean columns become pass/fail or yes/no text.
            DataGridViewColumn col = dgvExGoodApvInfo.Columns[e.ColumnIndex];


            if (col.Name == "SupplierType")
            {
                if (e.Value != null && e.Value.ToString() == "110000")
                {
                    e.Value = "生产商";
                }
                else if (e.Value != null && e.Value.ToString() == "121000")
                {
                    e.Value = "批发商(代理商)";
                }
                else if (e.Value != null && e.Value.ToString() == "122100")
                {
                    e.Value = "连锁总部";
                }
            }
            else if (col.Name == "Settlement")
            {
                var lst = bllDAS.GetListDataLib(string.Format(" ID = {0} and DataType = '{1}'", Convert.ToInt32(e.Value), "StmMode"), null);
                if (lst != null && lst.Count > 0)
                {
                    e.Value = lst.First().Name;
                }
                else
                    e.Value = string.Empty;
            }
            else if (col.Name == "IsPostGsp")
            {
                if (Convert.ToBoolean(e.Value))
                {
                    e.Value = "通过";
                }
                else
                {
                    e.Value = "未通过";
                }
            }
            else if (col.Name == "IsPostGMP")
            {
                if (Convert.ToBoolean(e.Value))
                {
                    e.Value = "通过";
                }
                else
                {
                    e.Value = "未通过";
                }
            }
            else if (col.Name == "IsFirstApvTable")
            {
                if (Convert.ToBoolean(e.Value))
                    e.Value = "是";
                else
                    e.Value = "否";
            }
        }

        /// <summary>
        /// Disposes designer components when disposing from code, then lets the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a fixed top bar for search and reports, the grid, and a bottom bar
        /// with the action buttons and the pager. Audit and cancel-audit start disabled until a
        /// selection sets them, and the pager starts at 15 rows per page.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.splitContainer1 = new SplitContainer();
            this.btnBase3 = new Button();
            this.btnBase2 = new Button();
            this.btnBase1 = new Button();
            this.txtBCode = new GoodQuery();
            this.txtGoodCode = new TextBoxEx(this.components);
            this.textBoxEx1 = new TextBoxEx(this.components);
            this.btnBSearch = new Button();
            this.labelBase10 = new Label();
            this.splitContainer2 = new SplitContainer();
            this.dgvExGoodApvInfo = new DataGridViewEx(this.components);
            this.SelfSelect = new DataGridViewCheckBoxColumn();
            this.ID = new DataGridViewTextBoxColumn();
            this.GoodCode = new DataGridViewTextBoxColumn();
            this.GoodName = new DataGridViewTextBoxColumn();
            this.ProductName = new DataGridViewTextBoxColumn();
            this.RptDate = new DataGridViewTextBoxColumn();
            this.QltyStandard = new DataGridViewTextBoxColumn();
            this.MngLeaderViews = new DataGridViewTextBoxColumn();
            this.MngLeaderName = new DataGridViewTextBoxColumn();
            this.MngLeaderSignDate = new DataGridViewTextBoxColumn();
            this.BuyInUserViews = new DataGridViewTextBoxColumn();
            this.BuyInUserName = new DataGridViewTextBoxColumn();
            this.BuyInUserSignDate = new DataGridViewTextBoxColumn();
            this.BuyInMngDeptViews = new DataGridViewTextBoxColumn();
            this.BuyInMngDeptUserName = new DataGridViewTextBoxColumn();
            this.BuyInMngDeptSignDate = new DataGridViewTextBoxColumn();
            this.QltyDeptViews = new DataGridViewTextBoxColumn();
            this.QltyDeptUserName = new DataGridViewTextBoxColumn();
            this.QltyDeptSignDate = new DataGridViewTextBoxColumn();
            this.LabelReadmeCase = new DataGridViewTextBoxColumn();
            this.QltyStdChangeCase = new DataGridViewTextBoxColumn();
            this.QltyQueryCase = new DataGridViewTextBoxColumn();
            this.InQltyChkCase = new DataGridViewTextBoxColumn();
            this.CreateTime = new DataGridViewTextBoxColumn();
            this.EditUserID = new DataGridViewTextBoxColumn();
            this.EditUserName = new DataGridViewTextBoxColumn();
            this.EditTime = new DataGridViewTextBoxColumn();
            this.btnOneKeyEdit = new Button();
            this.btnBEdit = new Button();
            this.btnBDel = new Button();
            this.btnBDetail = new Button();
            this.pageMain = new WinFormPager();
            this.cbPageSize = new ComboBoxEx(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.txtBCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGoodApvInfo)).BeginInit();
            this.pageMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.btnBase3);
            this.splitContainer1.Panel1.Controls.Add(this.btnBase2);
            this.splitContainer1.Panel1.Controls.Add(this.btnBase1);
            this.splitContainer1.Panel1.Controls.Add(this.txtBCode);
            this.splitContainer1.Panel1.Controls.Add(this.btnBSearch);
            this.splitContainer1.Panel1.Controls.Add(this.labelBase10);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new Size(880, 461);
            this.splitContainer1.SplitterDistance = 40;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // btnBase3
            // 
            this.btnBase3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBase3.Location = new Point(741, 9);
            this.btnBase3.Name = "btnBase3";
            this.btnBase3.Size = new Size(127, 23);
            this.btnBase3.TabIndex = 19;
            this.btnBase3.Text = "药品质量档案表";
            this.btnBase3.UseVisualStyleBackColor = true;
            this.btnBase3.Click += new EventHandler(this.btnBase3_Click);
            // 
            // btnBase2
            // 
            this.btnBase2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBase2.Location = new Point(615, 9);
            this.btnBase2.Name = "btnBase2";
            this.btnBase2.Size = new Size(127, 23);
            this.btnBase2.TabIndex = 18;
            this.btnBase2.Text = "首营药品审批台帐";
            this.btnBase2.UseVisualStyleBackColor = true;
            this.btnBase2.Click += new EventHandler(this.btnBase2_Click);
            // 
            // btnBase1
            // 
            this.btnBase1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBase1.Location = new Point(505, 9);
            this.btnBase1.Name = "btnBase1";
            this.btnBase1.Size = new Size(110, 23);
            this.btnBase1.TabIndex = 17;
            this.btnBase1.Text = "首营药品审批表";
            this.btnBase1.UseVisualStyleBackColor = true;
            this.btnBase1.Click += new EventHandler(this.btnBase1_Click);
            // 
            // txtBCode
            // 
            this.txtBCode.BackColor = Color.Transparent;
            this.txtBCode.BLike = true;
            this.txtBCode.Controls.Add(this.txtGoodCode);
            this.txtBCode.Controls.Add(this.textBoxEx1);
            this.txtBCode.ErrorPvd = null;
            this.txtBCode.filter = null;
            this.txtBCode.GCode = "";
            this.txtBCode.Location = new Point(71, 11);
            this.txtBCode.Model = null;
            this.txtBCode.Name = "txtBCode";
            this.txtBCode.Size = new Size(162, 21);
            this.txtBCode.TabIndex = 16;
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Dock = DockStyle.Fill;
            this.txtGoodCode.Location = new Point(0, 0);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new Size(162, 21);
            this.txtGoodCode.TabIndex = 0;
            // 
            // textBoxEx1
            // 
            this.textBoxEx1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxEx1.Location = new Point(0, 0);
            this.textBoxEx1.Name = "textBoxEx1";
            this.textBoxEx1.Size = new Size(259, 21);
            this.textBoxEx1.TabIndex = 0;
            // 
            // btnBSearch
            // 
            this.btnBSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBSearch.Location = new Point(239, 10);
            this.btnBSearch.Name = "btnBSearch";
            this.btnBSearch.Size = new Size(75, 23);
            this.btnBSearch.TabIndex = 15;
            this.btnBSearch.Text = "查  询";
            this.btnBSearch.UseVisualStyleBackColor = true;
            this.btnBSearch.Click += new EventHandler(this.btnBSearch_Click);
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new Point(12, 15);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new Size(53, 12);
            this.labelBase10.TabIndex = 14;
            this.labelBase10.Text = "商品编码";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.dgvExGoodApvInfo);
            this.splitContainer2.Panel2.Controls.Add(this.btnOneKeyEdit);
            this.splitContainer2.Panel2.Controls.Add(this.btnBEdit);
            this.splitContainer2.Panel2.Controls.Add(this.btnBDel);
            this.splitContainer2.Panel2.Controls.Add(this.btnBDetail);
            this.splitContainer2.Panel2.Controls.Add(this.pageMain);
            this.splitContainer2.Size = new Size(880, 420);
            this.splitContainer2.SplitterDistance = 379;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 0;
            // 
            // dgvExGoodApvInfo
            // 
            this.dgvExGoodApvInfo.AllowDrop = true;
            this.dgvExGoodApvInfo.AllowUserToResizeRows = false;
            this.dgvExGoodApvInfo.BackgroundColor = SystemColors.Window;
            this.dgvExGoodApvInfo.BorderStyle = BorderStyle.Fixed3D;
            this.dgvExGoodApvInfo.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(247, 246, 239);
            headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgvExGoodApvInfo.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvExGoodApvInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExGoodApvInfo.Columns.AddRange(new DataGridViewColumn[] {
            this.SelfSelect,
            this.ID,
            this.GoodCode,
            this.GoodName,
            this.ProductName,
            this.RptDate,
            this.QltyStandard,
            this.MngLeaderViews,
            this.MngLeaderName,
            this.MngLeaderSignDate,
            this.BuyInUserViews,
            this.BuyInUserName,
            this.BuyInUserSignDate,
            this.BuyInMngDeptViews,
            this.BuyInMngDeptUserName,
            this.BuyInMngDeptSignDate,
            this.QltyDeptViews,
            this.QltyDeptUserName,
            this.QltyDeptSignDate,
            this.LabelReadmeCase,
            this.QltyStdChangeCase,
            this.QltyQueryCase,
            this.InQltyChkCase,
            this.CreateTime,
            this.EditUserID,
            this.EditUserName,
            this.EditTime});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = Color.Wheat;
            cellStyle.SelectionForeColor = Color.DarkSlateBlue;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvExGoodApvInfo.DefaultCellStyle = cellStyle;
            this.dgvExGoodApvInfo.Dock = DockStyle.Fill;
            this.dgvExGoodApvInfo.EnableHeadersVisualStyles = false;
            this.dgvExGoodApvInfo.GridColor = SystemColors.GradientActiveCaption;
            this.dgvExGoodApvInfo.Location = new Point(0, 0);
            this.dgvExGoodApvInfo.MultiSelect = false;
            this.dgvExGoodApvInfo.Name = "dgvExGoodApvInfo";
            this.dgvExGoodApvInfo.ReadOnly = true;
            this.dgvExGoodApvInfo.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Window;
            rowHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvExGoodApvInfo.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvExGoodApvInfo.RowHeadersVisible = false;
            this.dgvExGoodApvInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExGoodApvInfo.RowTemplate.Height = 23;
            this.dgvExGoodApvInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvExGoodApvInfo.Size = new Size(880, 379);
            this.dgvExGoodApvInfo.Sort = new string[] {
        "SelfSelect",
        ""};
            this.dgvExGoodApvInfo.TabIndex = 27;
            this.dgvExGoodApvInfo.BindingDataSourceChanged += new DataGridViewEx.EventHandler(this.dgvExGoodApvInfo_DataSourceChanged);
            this.dgvExGoodApvInfo.CellContentClick += new DataGridViewCellEventHandler(this.dgvExGoodApvInfo_CellContentClick);
            this.dgvExGoodApvInfo.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvExGoodApvInfo_CellFormatting);
            this.dgvExGoodApvInfo.SelectionChanged += new EventHandler(this.dgvExGoodApvInfo_SelectionChanged);
            // 
            // SelfSelect
            // 
            this.SelfSelect.DataPropertyName = "SelfSelect";
            this.SelfSelect.Frozen = true;
            this.SelfSelect.HeaderText = "选择";
            this.SelfSelect.Name = "SelfSelect";
            this.SelfSelect.ReadOnly = true;
            this.SelfSelect.Width = 60;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.Frozen = true;
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.Frozen = true;
            this.GoodCode.HeaderText = "商品编码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            this.GoodCode.Width = 150;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "通用名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.Width = 150;
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "通用名称";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.Width = 150;
            // 
            // RptDate
            // 
            this.RptDate.DataPropertyName = "RptDate";
            this.RptDate.HeaderText = "填报日期";
            this.RptDate.Name = "RptDate";
            this.RptDate.ReadOnly = true;
            this.RptDate.Width = 150;
            // 
            // QltyStandard
            // 
            this.QltyStandard.DataPropertyName = "QltyStandard";
            this.QltyStandard.HeaderText = "质量标准";
            this.QltyStandard.Name = "QltyStandard";
            this.QltyStandard.ReadOnly = true;
            this.QltyStandard.Width = 150;
            // 
            // MngLeaderViews
            // 
            this.MngLeaderViews.DataPropertyName = "MngLeaderViews";
            this.MngLeaderViews.HeaderText = "主管领导意见";
            this.MngLeaderViews.Name = "MngLeaderViews";
            this.MngLeaderViews.ReadOnly = true;
            this.MngLeaderViews.Width = 150;
            // 
            // MngLeaderName
            // 
            this.MngLeaderName.DataPropertyName = "MngLeaderName";
            this.MngLeaderName.HeaderText = "主管领导签字";
            this.MngLeaderName.Name = "MngLeaderName";
            this.MngLeaderName.ReadOnly = true;
            this.MngLeaderName.Width = 150;
            // 
            // MngLeaderSignDate
            // 
            this.MngLeaderSignDate.DataPropertyName = "MngLeaderSignDate";
            this.MngLeaderSignDate.HeaderText = "主管领导签字日期";
            this.MngLeaderSignDate.Name = "MngLeaderSignDate";
            this.MngLeaderSignDate.ReadOnly = true;
            this.MngLeaderSignDate.Width = 150;
            // 
            // BuyInUserViews
            // 
            this.BuyInUserViews.DataPropertyName = "BuyInUserViews";
            this.BuyInUserViews.HeaderText = "采购人员意见";
            this.BuyInUserViews.Name = "BuyInUserViews";
            this.BuyInUserViews.ReadOnly = true;
            this.BuyInUserViews.Width = 150;
            // 
            // BuyInUserName
            // 
            this.BuyInUserName.DataPropertyName = "BuyInUserName";
            this.BuyInUserName.HeaderText = "采购人员签字";
            this.BuyInUserName.Name = "BuyInUserName";
            this.BuyInUserName.ReadOnly = true;
            this.BuyInUserName.Width = 150;
            // 
            // BuyInUserSignDate
            // 
            this.BuyInUserSignDate.DataPropertyName = "BuyInUserSignDate";
            this.BuyInUserSignDate.HeaderText = "采购人员签字日期";
            this.BuyInUserSignDate.Name = "BuyInUserSignDate";
            this.BuyInUserSignDate.ReadOnly = true;
            this.BuyInUserSignDate.Width = 150;
            // 
            // BuyInMngDeptViews
            // 
            this.BuyInMngDeptViews.DataPropertyName = "BuyInMngDeptViews";
            this.BuyInMngDeptViews.HeaderText = "采购部门主管意见";
            this.BuyInMngDeptViews.Name = "BuyInMngDeptViews";
            this.BuyInMngDeptViews.ReadOnly = true;
            this.BuyInMngDeptViews.Width = 150;
            // 
            // BuyInMngDeptUserName
            // 
            this.BuyInMngDeptUserName.DataPropertyName = "BuyInMngDeptUserName";
            this.BuyInMngDeptUserName.HeaderText = "采购部门主管签字人";
            this.BuyInMngDeptUserName.Name = "BuyInMngDeptUserName";
            this.BuyInMngDeptUserName.ReadOnly = true;
            this.BuyInMngDeptUserName.Width = 150;
            // 
            // BuyInMngDeptSignDate
            // 
            this.BuyInMngDeptSignDate.DataPropertyName = "BuyInMngDeptSignDate";
            this.BuyInMngDeptSignDate.HeaderText = "采购部门主管签字日期";
            this.BuyInMngDeptSignDate.Name = "BuyInMngDeptSignDate";
            this.BuyInMngDeptSignDate.ReadOnly = true;
            this.BuyInMngDeptSignDate.Width = 150;
            // 
            // QltyDeptViews
            // 
            this.QltyDeptViews.DataPropertyName = "QltyDeptViews";
            this.QltyDeptViews.HeaderText = "质量部门意见";
            this.QltyDeptViews.Name = "QltyDeptViews";
            this.QltyDeptViews.ReadOnly = true;
            this.QltyDeptViews.Width = 150;
            // 
            // QltyDeptUserName
            // 
            this.QltyDeptUserName.DataPropertyName = "QltyDeptUserName";
            this.QltyDeptUserName.HeaderText = "质量部门签字";
            this.QltyDeptUserName.Name = "QltyDeptUserName";
            this.QltyDeptUserName.ReadOnly = true;
            this.QltyDeptUserName.Width = 150;
            // 
            // QltyDeptSignDate
            // 
            this.QltyDeptSignDate.DataPropertyName = "QltyDeptSignDate";
            this.QltyDeptSignDate.HeaderText = "质量部门签字日期";
            this.QltyDeptSignDate.Name = "QltyDeptSignDate";
            this.QltyDeptSignDate.ReadOnly = true;
            this.QltyDeptSignDate.Width = 150;
            // 
            // LabelReadmeCase
            // 
            this.LabelReadmeCase.DataPropertyName = "LabelReadmeCase";
            this.LabelReadmeCase.HeaderText = "标签、说明书情况";
            this.LabelReadmeCase.Name = "LabelReadmeCase";
            this.LabelReadmeCase.ReadOnly = true;
            this.LabelReadmeCase.Width = 150;
            // 
            // QltyStdChangeCase
            // 
            this.QltyStdChangeCase.DataPropertyName = "QltyStdChangeCase";
            this.QltyStdChangeCase.HeaderText = "质量标准变更情况";
            this.QltyStdChangeCase.Name = "QltyStdChangeCase";
            this.QltyStdChangeCase.ReadOnly = true;
            this.QltyStdChangeCase.Width = 150;
            // 
            // QltyQueryCase
            // 
            this.QltyQueryCase.DataPropertyName = "QltyQueryCase";
            this.QltyQueryCase.HeaderText = "质量查询情况";
            this.QltyQueryCase.Name = "QltyQueryCase";
            this.QltyQueryCase.ReadOnly = true;
            this.QltyQueryCase.Width = 150;
            // 
            // InQltyChkCase
            // 
            this.InQltyChkCase.DataPropertyName = "InQltyChkCase";
            this.InQltyChkCase.HeaderText = "在库质量检查情况";
            this.InQltyChkCase.Name = "InQltyChkCase";
            this.InQltyChkCase.ReadOnly = true;
            this.InQltyChkCase.Width = 150;
            // 
            // CreateTime
            // 
            this.CreateTime.DataPropertyName = "CreateTime";
            this.CreateTime.HeaderText = "新增时间";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            this.CreateTime.Width = 150;
            // 
            // EditUserID
            // 
            this.EditUserID.DataPropertyName = "EditUserID";
            this.EditUserID.HeaderText = "修改人ID";
            this.EditUserID.Name = "EditUserID";
            this.EditUserID.ReadOnly = true;
            this.EditUserID.Width = 150;
            // 
            // EditUserName
            // 
            this.EditUserName.DataPropertyName = "EditUserName";
            this.EditUserName.HeaderText = "修改人姓名";
            this.EditUserName.Name = "EditUserName";
            this.EditUserName.ReadOnly = true;
            this.EditUserName.Width = 150;
            // 
            // EditTime
            // 
            this.EditTime.DataPropertyName = "EditTime";
            this.EditTime.HeaderText = "修改时间";
            this.EditTime.Name = "EditTime";
            this.EditTime.ReadOnly = true;
            this.EditTime.Width = 150;
            // 
            // btnOneKeyEdit
            // 
            this.btnOneKeyEdit.Location = new Point(3, 8);
            this.btnOneKeyEdit.Name = "btnOneKeyEdit";
            this.btnOneKeyEdit.Size = new Size(75, 23);
            this.btnOneKeyEdit.TabIndex = 10;
            this.btnOneKeyEdit.Text = "一键审核";
            this.btnOneKeyEdit.UseVisualStyleBackColor = true;
            this.btnOneKeyEdit.Visible = false;
            this.btnOneKeyEdit.Click += new EventHandler(this.btnOneKeyEdit_Click);
            // 
            // btnBEdit
            // 
            this.btnBEdit.Enabled = false;
            this.btnBEdit.Location = new Point(79, 8);
            this.btnBEdit.Name = "btnBEdit";
            this.btnBEdit.Size = new Size(75, 23);
            this.btnBEdit.TabIndex = 8;
            this.btnBEdit.Text = "审  核";
            this.btnBEdit.UseVisualStyleBackColor = true;
            this.btnBEdit.Click += new EventHandler(this.btnBEdit_Click);
            // 
            // btnBDel
            // 
            this.btnBDel.Enabled = false;
            this.btnBDel.Location = new Point(155, 8);
            this.btnBDel.Name = "btnBDel";
            this.btnBDel.Size = new Size(75, 23);
            this.btnBDel.TabIndex = 9;
            this.btnBDel.Text = "取消审核";
            this.btnBDel.UseVisualStyleBackColor = true;
            this.btnBDel.Click += new EventHandler(this.btnBDel_Click);
            // 
            // btnBDetail
            // 
            this.btnBDetail.Location = new Point(231, 8);
            this.btnBDetail.Name = "btnBDetail";
            this.btnBDetail.Size = new Size(75, 23);
            this.btnBDetail.TabIndex = 7;
            this.btnBDetail.Text = "详细信息";
            this.btnBDetail.UseVisualStyleBackColor = true;
            this.btnBDetail.Click += new EventHandler(this.btnBDetail_Click);
            // 
            // pageMain
            // 
            this.pageMain.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pageMain.BackColor = Color.Transparent;
            this.pageMain.BtnTextNext = "下页";
            this.pageMain.BtnTextPrevious = "上页";
            this.pageMain.Controls.Add(this.cbPageSize);
            this.pageMain.IsMakeALL = true;
            this.pageMain.Location = new Point(392, 4);
            this.pageMain.Name = "pageMain";
            this.pageMain.PageCount = 0;
            this.pageMain.PageSize = 15;
            this.pageMain.RecordCount = 0;
            this.pageMain.Size = new Size(485, 31);
            this.pageMain.TabIndex = 6;
            this.pageMain.PageIndexChanged += new WinFormPager.EventHandler(this.pageMain_PageIndexChanged);
            // 
            // cbPageSize
            // 
            this.cbPageSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPageSize.FlatStyle = FlatStyle.Popup;
            this.cbPageSize.FormattingEnabled = true;
            this.cbPageSize.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.cbPageSize.Location = new Point(107, 6);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new Size(46, 20);
            this.cbPageSize.TabIndex = 29;
            // 
            // FrmFirstBusiness
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(880, 461);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmFirstBusiness";
            this.ShowIcon = false;
            this.Text = "未做首营品种，请首营审核";
            this.Load += new EventHandler(this.FrmFirstBusiness_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.txtBCode.ResumeLayout(false);
            this.txtBCode.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGoodApvInfo)).EndInit();
            this.pageMain.ResumeLayout(false);
            this.pageMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
